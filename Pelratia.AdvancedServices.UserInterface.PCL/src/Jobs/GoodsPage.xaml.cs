/*
 * Shows the Extra Goods page, whose GoodsView is bound to a GoodsModel created when the page
 * initializes; the model exposes one collection of goods lines that raises a change notification
 * when replaced.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Forms.Internals;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GoodsPage : DynamicPage
	{
        #region Properties

		public GoodsModel CurrentView
		{
			get
			{
				return BindingContext as GoodsModel;
			}
		}

		public override string DefaultTitle
		{
			get
			{
				return "Extra Goods";
			}
		}

		protected override ContentView DefaultView
		{
			get { return new GoodsView(); }
		}

		#endregion

		#region Constructor

		public GoodsPage()
		{
			InitializeComponent();			
		}        

		#endregion 

		#region Overriden Methods		
		
		/// <summary>
		/// Creates and binds a new GoodsModel through the base class; CurrentView returns null
		/// until that model is the binding context.
		/// </summary>
		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<GoodsModel>();
		}
		#endregion        
	}

	public class GoodsModel : BaseView
	{
		/// <summary>
		/// Starts as an empty collection; replacing it through the setter notifies bindings of the
		/// new instance.
		/// </summary>
		private GoodsLineCollection goodsCollection = new GoodsLineCollection();
		public GoodsLineCollection GoodsCollection
		{
			get
			{
				return this.goodsCollection;
			}
			set
			{
				this.goodsCollection = value;
				OnPropertyChanged("GoodsCollection");
			}
		}
	}
}
