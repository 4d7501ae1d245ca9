/*
 * Holds goods lines as JobGoods items, each a change-notifying string Value, in a collection that
 * can render them joined by commas or one per line.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  public partial class JobGoodsCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobGoods>
  {
    #region Methods
  
    public JobGoodsCollection()
	{
	}

    public override string ToString()
    {
      string result = "";

      foreach (JobGoods entity in this)
      {
        // A null Value adds nothing before its comma, which leaves an empty entry in the output.
        result += entity.Value + ",";
      }

      // The trailing comma is present whenever at least one item was added, so only an empty
      // collection skips the trim.
      if (result.EndsWith(","))
        result = result.Substring(0, result.Length - 1);

      return result;
    }

    public string ToMultiLineString
    {
      get
      {
        // Replaces each "," (the separator ToString joins with) by a line break, so each value
        // goes on its own line.
        return ToString().Replace(",", System.Environment.NewLine);
      }
    }

    #endregion
  }
  
  public partial class JobGoods : Pelratia.Base.ObjectModel.BaseObject
  {
    private string _value;
    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        if (this.OnPropertyChanging(_value, value))
        {
          this._value = value;
          this.OnValidateProperty("Value");
          this.OnPropertyChanged("Value");
        }
      }
    }
    
    public JobGoods()
	{
    }
  }
}
