/*
 * Collection of JobConfigurationString items whose ToString appends each item's Value followed by
 * a comma, drops the final comma, and returns "" when the collection is empty.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  public partial class JobConfigurationStringCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobConfigurationString>
  {
    #region Methods
  
    public JobConfigurationStringCollection()
	{
	}
    
    public override string ToString()
    {
      string result = "";

      foreach (JobConfigurationString entity in this)
      {
        result += entity.Value + ",";
      }

      if (result.Length == 0)
        return result;

      return result.Remove(result.Length - 1);
    }
    #endregion
  }
}
