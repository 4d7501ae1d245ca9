namespace Pelratia.Common.UI
{
    /// <summary>
    /// A view model that edits one record, initialised by BasicPage with the record's id.
    /// </summary>
    public interface IEditableModel
    {
        EditFormModeEnum EditMode { get; set; }

        long ObjectId { get; set; }

        void Initialize(long objectId);
    }
}
