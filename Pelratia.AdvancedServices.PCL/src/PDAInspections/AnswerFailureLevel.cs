/*
 * Failure levels run from None 0 to High 3, without the Unknown -1 that the Questionnaires enum of
 * the same name has.
 */
namespace Pelratia.AdvancedServices.PDAInspections
{
    public enum AnswerFailureLevel
    {
        None = 0,
        Low = 1,
        Medium = 2,
        High = 3
    }
}
