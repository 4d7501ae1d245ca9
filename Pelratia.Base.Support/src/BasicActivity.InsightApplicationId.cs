namespace Pelratia.Base.Support
{
	public abstract partial class BasicActivity<T>
	{
		/// <summary>
		/// The id under which each app's analytics sessions are recorded (Insights.Initialize); every
		/// app's main activity gives its own.
		/// </summary>
		protected abstract long InsightApplicationId { get; }
	}
}
