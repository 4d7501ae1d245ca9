/*
 * Collection of JobConfigurationDate items whose ToString joins each Value with commas, using
 * DateTime.ToString rather than the item's own ToString, and returns "" when the collection is
 * empty.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  public partial class JobConfigurationDateCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobConfigurationDate>
  {
    #region Methods
  
    public JobConfigurationDateCollection()
	{
	}
    
    public override string ToString()
    {
      string result = "";

      foreach (JobConfigurationDate entity in this)
      {
        result += entity.Value.ToString() + ",";
      }

      if (result.Length == 0)
        return result;

      return result.Remove(result.Length - 1);
    }
    #endregion
  }
}
