/*
 * A Xamarin.Forms grid control that lets a user add and remove extra text entries attached to a
 * bound ResponseItem. ResponseItem, IsReadOnly and Validate are bindable properties in two-way
 * mode, so values set here flow back to the bound source. Both click handlers change
 * ResponseItem.ResponseItemAdditionals, call UpdateResponseAdditionals on the item and then set
 * Validate to true. The add handler also republishes the collection through
 * ResponseItemAdditionals. Exceptions in either handler are logged through ErrorLogger.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{	
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class DynamicMultipleTextEntryView : Grid
    {
        // Define Bindable Properties
        public static readonly BindableProperty ResponseItemProperty = BindableProperty.Create(propertyName: "ResponseItem",
            returnType: typeof(ResponseItem),
            declaringType: typeof(DynamicMultipleTextEntryView),
            defaultValue: new ResponseItem(),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Defaults to false; neither click handler in this control reads it.
        /// </summary>
        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(propertyName: "IsReadOnly",
            returnType: typeof(Boolean),
            declaringType: typeof(DynamicMultipleTextEntryView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Both click handlers set this to true after changing the additionals, and the two-way
        /// mode pushes that value back to the bound source.
        /// </summary>
        public static readonly BindableProperty ValidateProperty = BindableProperty.Create(propertyName: "Validate",
            returnType: typeof(Boolean),
            declaringType: typeof(DynamicMultipleTextEntryView),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay);

        // Declare variables
        private ObservableCollection<ResponseItemAdditional> responseItemAdditionals;

        // Define Bindable Properties Encapsulation
        public ResponseItem ResponseItem
        {
            get
            {
                return (ResponseItem)GetValue(ResponseItemProperty);
            }

            set
            {

                // Assigning a value equal to the current one does nothing, so there is no SetValue
                // call and no extra notification.
                if (ResponseItem != value)
                {
                    SetValue(ResponseItemProperty, value);
                    // Raised in addition to the notification that SetValue already triggers
                    // through the bindable property.
                    OnPropertyChanged("ResponseItem");
                }
            }
        }

        /// <summary>
        /// A plain field-backed property rather than a bindable one; only AddTextEntry_Clicked sets
        /// it, pointing it at the item's own collection.
        /// </summary>
        public ObservableCollection<ResponseItemAdditional> ResponseItemAdditionals
        {
            get
            {
                return responseItemAdditionals;
            }
            set
            {
                if (ResponseItemAdditionals != value)
                {
                    responseItemAdditionals = value;
                    OnPropertyChanged("ResponseItemAdditionals");
                }
            }
        }

        public Boolean IsReadOnly
        {
            get
            {
                return (Boolean)GetValue(IsReadOnlyProperty);
            }

            set
            {
                if (IsReadOnly != value)
                {
                    SetValue(IsReadOnlyProperty, value);
                    OnPropertyChanged("IsReadOnly");
                }
            }
        }

        public bool Validate
        {
            get
            {
                return (bool)GetValue(ValidateProperty);
            }

            // Unlike the other setters, there is no equality check here, so every assignment
            // raises OnPropertyChanged("Validate"), even when the value is already true.
            set
            {
                SetValue(ValidateProperty, value);
                OnPropertyChanged("Validate");
            }
        }

        public DynamicMultipleTextEntryView () 
		{
			InitializeComponent ();
		}

        /// <summary>
        /// Appends a blank ResponseItemAdditional that copies CompanyId, ResponseIdentifier and
        /// ItemIdentifier from the current item, so the new entry belongs to the same response.
        /// </summary>
        private void AddTextEntry_Clicked(object sender, EventArgs e)
        {
            try
            {
                ResponseItem responseItem = ResponseItem;
                // The item's single free-text answer is cleared whenever an additional entry is
                // added.
                responseItem.TextResponse = "";
                ImageButton button = sender as ImageButton;

                if (responseItem != null)
                {
                    responseItem.ResponseItemAdditionals.Add(new ResponseItemAdditional
                    {
                        CompanyId = responseItem.CompanyId,
                        ResponseIdentifier = responseItem.ResponseIdentifier,
                        ItemIdentifier = responseItem.ItemIdentifier,
                        Label = ""
                    });

                    // Republishes the item's collection through ResponseItemAdditionals so that
                    // listeners of that property are notified.
                    ResponseItemAdditionals = responseItem.ResponseItemAdditionals;
                    ResponseItem = responseItem;
                    // Called after the collection has been modified, so it sees the new entry.
                    ResponseItem.UpdateResponseAdditionals();
                    Validate = true;
                }
                button.Focus();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failing click does not propagate out of
                // the event handler.
                ErrorLogger.WriteLog(ex);
            }
        }

        private void DeleteResponseButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The tapped button's BindingContext identifies which additional to remove.
                ResponseItemAdditional additional = (sender as ImageButton).BindingContext as ResponseItemAdditional;
                ResponseItem.ResponseItemAdditionals.Remove(additional);
                // Uses the same refresh-then-Validate sequence as the add handler.
                ResponseItem.UpdateResponseAdditionals();
                Validate = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
