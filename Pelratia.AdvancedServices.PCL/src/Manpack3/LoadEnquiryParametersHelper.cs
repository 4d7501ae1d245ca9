/*
 * Maps each LoadEnquiryParameters value to a comma-separated list of single-quoted one-letter
 * codes. From the case labels, C stands for collections, D for deliveries, T for trunks, F for
 * full moves and E for empties. The order of the letters is not the same across cases, so a
 * consumer should not rely on it.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelratia.AdvancedServices.Manpack3
{
	public static class LoadEnquiryParametersHelper
	{
		/// <summary>
		/// Pure lookup with no state. Each case assigns a fixed string, and the method returns it
		/// unchanged.
		/// </summary>
		public static string ConvertToManpackTMSFormat(LoadEnquiryParameters parameters)
        {
			string newParameters = "";
			switch (parameters)
			{
				case LoadEnquiryParameters.All:
					// All gives an empty string, the same as the default branch, so a caller
					// cannot tell the two apart from the result.
					newParameters = "";
					break;
				case LoadEnquiryParameters.Collections:
					newParameters = @"'C'";
					break;
				case LoadEnquiryParameters.Deliveries:
					newParameters = @"'D'";
					break;
				case LoadEnquiryParameters.CollectionsAndDeliveries:
					newParameters = @"'C','D'";
					break;
				case LoadEnquiryParameters.Trunks:
					newParameters = @"'T'";
					break;
				case LoadEnquiryParameters.TrunksAndCollections:
					// For example, TrunksAndCollections gives 'C','T', with the collection code
					// first.
					newParameters = @"'C','T'";
					break;
				case LoadEnquiryParameters.TrunksAndDeliveries:
					newParameters = @"'D','T'";
					break;
				case LoadEnquiryParameters.TrunksAndCollectionsAndDeliveries:
					newParameters = @"'C','D','T'";
					break;
				case LoadEnquiryParameters.FullMoves:
					newParameters = @"'F'";
					break;
				case LoadEnquiryParameters.FullMovesAndCollections:
					newParameters = @"'F','C'";
					break;
				case LoadEnquiryParameters.FullMovesAndDeliveries:
					newParameters = @"'F','D'";
					break;
				case LoadEnquiryParameters.FullMovesAndCollectionsAndDeliveries:
					newParameters = @"'F','C','D'";
					break;
				case LoadEnquiryParameters.FullMovesAndTrunks:
					newParameters = @"'F','T'";
					break;
				// Handles the FullMoveAndCollectionsAndTrunks member, which uses the singular
				// "FullMove" form, as it stands.
				case LoadEnquiryParameters.FullMoveAndCollectionsAndTrunks:
					newParameters = @"'F','C','T'";
					break;
				case LoadEnquiryParameters.FullMovesAndDeliveriesAndTrunks:
					newParameters = @"'F','D','T'";
					break;


				// Empties combinations follow. Here E usually comes last, though
				// EmptiesAndFullMovesAndCollections gives 'C','F','E'.
				case LoadEnquiryParameters.Empties:
					newParameters = @"'E'";
					break;
				case LoadEnquiryParameters.EmptiesAndCollections:
					newParameters = @"'C','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndDeliveries:
					newParameters = @"'D','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndCollectionsAndDeliveries:
					newParameters = @"'C','D','E'";


					break;
				case LoadEnquiryParameters.EmptiesAndTrunks:
					newParameters = @"'E','T'";

					break;
				case LoadEnquiryParameters.EmptiesAndCollectionsAndTrunks:
					newParameters = @"'C','T','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndDeliveriesAndTrunks:
					newParameters = @"'D','T','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndCollectionsAndDeliveriesAndTrunks:
					newParameters = @"'C','D','T','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMoves:
					newParameters = @"'F','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMovesAndCollections:
					newParameters = @"'C','F','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMovesAndDeliveries:
					newParameters = @"'D','F','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMovesAndCollectionsAndDeliveries:
					newParameters = @"'C','D','F','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMovesAndTrunks:
					newParameters = @"'F','T','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMovesAndCollectionsAndTrunks:
					newParameters = @"'F','C','T','E'";

					break;
				case LoadEnquiryParameters.EmptiesAndFullMovesAndDeliveriesAndTrunks:
					newParameters = @"'F','D','T','E'";

					break;
				// Any value without its own case gets an empty string, like All.
				default:
					newParameters = "";
					break;
			}

			return newParameters;
		}
    }
}
