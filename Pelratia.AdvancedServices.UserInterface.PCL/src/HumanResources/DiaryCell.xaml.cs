/*
 * Shows a diary cell view whose tappable box raises NavigateForward so a parent can respond, and
 * offers a shallow Clone.
 */
using System;
using System.Reflection;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DiaryCell : ContentView
    {
        public int CellId { get; set; }

        public DiaryCell()
        {
            InitializeComponent();

            // A tap runs OnTapped through this command, so tapping has no effect until something
            // subscribes to NavigateForward.
            boxViewTap.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() => OnTapped())
            });
        }

        public event EventHandler NavigateForward;

        private void OnTapped()
        {
            NavigateForward?.Invoke(this, new EventArgs());
        }

        public object Clone()
        {
            // MemberwiseClone is shallow, so the copy shares child views and event subscribers
            // with the original.
            object clone = this.MemberwiseClone();
            // Any reflection exception is logged, and the clone is still returned.
            try
            {
                var id =  clone.GetType().GetRuntimeField("_id");
                id?.SetValue("result", null);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return clone;
        }
    }
}
