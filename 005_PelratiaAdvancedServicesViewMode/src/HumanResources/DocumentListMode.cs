namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    /// <summary>
    /// Which documents a document list shows. The signing pages name the staff member's lists
    /// SignedDocuments and UnsignedDocuments; those are the same lists as MyDocuments and
    /// NewDocuments.
    /// </summary>
    public enum DocumentListMode
    {
        NewDocuments = 0,
        MyDocuments = 1,
        Current = 2,
        Compliance = 3,
        Pending = 4,
        UnsignedDocuments = NewDocuments,
        SignedDocuments = MyDocuments,
    }
}
