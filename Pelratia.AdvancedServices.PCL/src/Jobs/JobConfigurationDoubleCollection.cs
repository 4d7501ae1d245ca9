/*
 * Collection of JobConfigurationDouble items whose ToString lists each Value in current-culture
 * text, separated by commas with no trailing comma, and returns "" when the collection is empty.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  public partial class JobConfigurationDoubleCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobConfigurationDouble>
  {
    #region Methods
  
    public JobConfigurationDoubleCollection()
	{
	}
    
    public override string ToString()
    {
      string result = "";

      foreach (JobConfigurationDouble entity in this)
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
