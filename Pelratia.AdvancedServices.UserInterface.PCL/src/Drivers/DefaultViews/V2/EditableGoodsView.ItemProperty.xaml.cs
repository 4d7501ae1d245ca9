/*
 * Holds a bindable goods item for an editable goods view, flagging any non-null item passed to the
 * property setter as new and making it the view's binding context.
 */
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditableGoodsView : ContentView
    {
        public ManifestGoods? Item
        {
            get => (ManifestGoods?)GetValue(ItemProperty);
            set
            {
                // A null value skips the flag and also clears the binding context below.
                if (value != null)
                {
                    value.IsNew = true;
                }

                this.SetValue(ItemProperty, value);
                this.BindingContext = value;
            }
        }

        /// <summary>
        /// The default value creator gives each view instance its own fresh item, already marked
        /// new, until one is assigned.
        /// </summary>
        public static readonly BindableProperty ItemProperty =
            BindableProperty.Create(nameof(Item), typeof(ManifestGoods), typeof(EditableGoodsView), null, BindingMode.TwoWay, defaultValueCreator: _ => new ManifestGoods { IsNew = true });

        public EditableGoodsView()
        {
            InitializeComponent();
        }
    }
}
