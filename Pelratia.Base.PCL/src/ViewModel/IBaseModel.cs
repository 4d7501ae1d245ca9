using System;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// A page's model: the page listens to ActionCompleted and calls Initialize once bound.
    /// </summary>
    public interface IBaseModel
    {
        event EventHandler<ViewActionCompletedEventArgs> ActionCompleted;

        void Initialize();
    }

    /// <summary>
    /// A list page's model.
    /// </summary>
    public interface IBaseModelList : IBaseModel
    {
        string FormName { get; set; }
    }

    /// <summary>
    /// The column layout a list is shown with.
    /// </summary>
    public interface IColumnConfiguration
    {
        bool IsNew { get; set; }

        GridColumnDefinitionCollection Columns();

        IColumnConfiguration Clone();
    }
}
