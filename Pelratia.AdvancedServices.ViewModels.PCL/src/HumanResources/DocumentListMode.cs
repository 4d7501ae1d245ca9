namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    /// <summary>
    /// Which documents a document list shows. The pages name the staff member's lists under other
    /// names too: the unsigned documents (NewDocuments) are Current, Pending and UnsignedDocuments
    /// (the list that refreshes on return, warns of deadlines and takes answers), the signed ones
    /// (MyDocuments) Compliance and SignedDocuments (the list that shows the signing date).
    /// </summary>
    public enum DocumentListMode
    {
        NewDocuments = 0,
        MyDocuments = 1,
        Current = NewDocuments,
        Compliance = MyDocuments,
        Pending = NewDocuments,
        UnsignedDocuments = NewDocuments,
        SignedDocuments = MyDocuments,
    }
}
