/*
 * Collection of JobConfigurationInteger items whose ToString joins their Values with commas, so
 * items 1, 2 and 3 produce "1,2,3" and an empty collection gives "".
 */
namespace Pelratia.AdvancedServices.Jobs
{
  public partial class JobConfigurationIntegerCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobConfigurationInteger>
  {
    #region Methods
  
    public JobConfigurationIntegerCollection()
	{
	}
    
    public override string ToString()
    {
      string result = "";

      foreach (JobConfigurationInteger entity in this)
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
