/*
 * Gives a name to every load-type filter as a bit pattern: Collections 1, Deliveries 2, Trunks 4,
 * Full Moves 8 and Empties 16. Each combined member is the sum of distinct bits, so it equals
 * their bitwise OR. Every value from 0 to 31 has a member, so any mix of the five bits maps to a
 * named value with its own Description display text.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Manpack3
{
    public enum LoadEnquiryParameters
    {
        /// <summary>
        /// All is 0, so no bit is set, and a bitwise test such as (value &amp; Collections) != 0 is
        /// false for All even though its text reads "All".
        /// </summary>
        [Description("All")]
        All = 0,

        [Description("Collections")]
        Collections = 1,

        [Description("Deliveries")]
        Deliveries = 2,

        /// <summary>
        /// Here 1 + 2 = 3, and because the two parts share no bits, the sum equals Collections |
        /// Deliveries.
        /// </summary>
        [Description("Collections and Deliveries")]
        CollectionsAndDeliveries = Collections + Deliveries,

        /// <summary>
        /// Trunks takes the next free bit, 4, which is above every sum of the two lower bits (at
        /// most 3), so no combination clashes.
        /// </summary>
        [Description("Trunks")]
        Trunks = 4,

        [Description("Collections and Trunks")]
        TrunksAndCollections = Trunks + Collections,

        [Description("Deliveries and Trunks")]
        TrunksAndDeliveries = Trunks + Deliveries,

        [Description("Collections, Deliveries and Trunks")]
        TrunksAndCollectionsAndDeliveries = Trunks + Collections + Deliveries,

        [Description("Full Moves")]
        FullMoves = 8,

        [Description("Full Moves and Collections")]
        FullMovesAndCollections = FullMoves + Collections,

        [Description("Full Moves and Deliveries")]
        FullMovesAndDeliveries = FullMoves + Deliveries,

        [Description("Full Moves, Collections and Deliveries")]
        FullMovesAndCollectionsAndDeliveries = FullMoves + Collections + Deliveries,

        [Description("Full Moves and Trunks")]
        FullMovesAndTrunks = FullMoves + Trunks,

        [Description("Full Moves, Colletions and Trunks")]
        FullMoveAndCollectionsAndTrunks = FullMoves + Collections + Trunks,

        /// <summary>
        /// Worked example: 8 + 2 + 4 = 14, the same as FullMoves | Deliveries | Trunks.
        /// </summary>
        [Description("Full Moves, Deliveries and Trunks")]
        FullMovesAndDeliveriesAndTrunks = FullMoves + Deliveries + Trunks,

        [Description("Full Moves, Collections, Deliveries and Trunks")]
        FullMovesAndCollectionsAndDeliveriesAndTrunks = FullMoves + Collections + Deliveries + Trunks,

        /// <summary>
        /// Empties is 16, one more than the largest lower combination, 15, so members 16 to 31
        /// repeat the earlier patterns with this bit added; for example, EmptiesAndCollections is
        /// 16 + 1 = 17.
        /// </summary>
        [Description("Empties")]
        Empties = 16,

        [Description("Empties and Collections")]
        EmptiesAndCollections = Empties + Collections,

        [Description("Empties and Deliveries")]
        EmptiesAndDeliveries = Empties + Deliveries, 

        [Description("Empties, Collections, and Deliveries")]
        EmptiesAndCollectionsAndDeliveries = Empties + Collections + Deliveries, 

        [Description("Empties and Trunks")]
        EmptiesAndTrunks = Empties + Trunks,

        [Description("Empties, Collections and Trunks")]
        EmptiesAndCollectionsAndTrunks = Empties + Collections + Trunks,

        [Description("Empties, Deliveries and Trunks")]
        EmptiesAndDeliveriesAndTrunks = Empties + Deliveries + Trunks,

        /// <summary>
        /// The description text names all four parts of this value of 23, so it differs from the
        /// description of value 22.
        /// </summary>
        [Description("Empties, Collections, Deliveries and Trunks")]
        EmptiesAndCollectionsAndDeliveriesAndTrunks = Empties + Collections + Deliveries + Trunks,

        [Description("Empties and Full Moves")]
        EmptiesAndFullMoves = Empties + FullMoves,

        [Description("Empties, Full Moves and Collections")]
        EmptiesAndFullMovesAndCollections = Empties + FullMoves + Collections,

        [Description("Empties, Full Moves and Deliveries")]
        EmptiesAndFullMovesAndDeliveries = Empties + FullMoves + Deliveries,

        [Description("Empties, Full Moves, Collections and Deliveries")]
        EmptiesAndFullMovesAndCollectionsAndDeliveries = Empties + FullMoves + Collections + Deliveries,

        [Description("Empties, Full Moves and Trunks")]
        EmptiesAndFullMovesAndTrunks = Empties + FullMoves + Trunks,

        [Description("Empties, Full Moves, Collections and Trunks")]
        EmptiesAndFullMovesAndCollectionsAndTrunks = Empties + FullMoves + Collections + Trunks,

        [Description("Empties, Full Moves, Deliveries and Trunks")]
        EmptiesAndFullMovesAndDeliveriesAndTrunks = Empties + FullMoves + Deliveries + Trunks,

        /// <summary>
        /// This member is 1 + 2 + 4 + 8 + 16 = 31, with all five bits set, so a further category
        /// would need the value 32.
        /// </summary>
        [Description("Empties, Full Moves, Collections, Deliveries and Trunks")]
        EmptiesAndFullMovesAndCollectionsAndDeliveriesAndTrunks = Empties + FullMoves + Collections + Deliveries + Trunks,
    }
}
