/*
 * Builds a view with a two-row grid: a list of items from SourceCollection, and a close button
 * below it bound to the Close command.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System.Reflection;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	public partial class RecordTimesheetDetailsView : global::Xamarin.Forms.ContentView
	{
		
		/// <summary>
		/// If loaded XAML content is available, the view is built from it and the code-built tree
		/// is skipped.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery {AssemblyName = typeof (global::Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews.RecordTimesheetDetailsView).GetTypeInfo().Assembly.GetName (), ResourcePath = "HumanResources/DefaultViews/RecordTimesheetDetailsView.xaml", Instance = this}))
			{
				__InitComponentRuntime (); 
				return;
			}
			if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider (this.GetType()) != null) {
				__InitComponentRuntime (); 
				return;
			}
			
			var __rowDefinition1 = new global::Xamarin.Forms.RowDefinition ();
			var __columnDefinition1 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase0 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __label1 = new global::Xamarin.Forms.Label ();
			var __grid1 = new global::Xamarin.Forms.Grid ();
			var inverseBooleanConverter0 = new global::Pelratia.Common.Converters.InverseBooleanConverter();
			var __dataTemplate1 = new global::Xamarin.Forms.DataTemplate ();
			var __dataTemplate2 = new global::Xamarin.Forms.DataTemplate ();
			var __dataTemplate3 = new global::Xamarin.Forms.DataTemplate ();
			var __dataTemplate4 = new global::Xamarin.Forms.DataTemplate ();
			var gridLayout = new global::Xamarin.Forms.Grid ();
			var __rowDefinition2 = new global::Xamarin.Forms.RowDefinition ();
			var __rowDefinition3 = new global::Xamarin.Forms.RowDefinition ();
			var __columnDefinition2 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase1 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase2 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var gridLayoutDefinition0 = new global::Telerik.XamarinForms.DataControls.ListView.ListViewGridLayout();
			var bindingBase3 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var listViewItemStyle0 = new global::Telerik.XamarinForms.DataControls.ListView.ListViewItemStyle();
			var radListView = new global::Telerik.XamarinForms.DataControls.RadListView ();
			var dynamicResource0 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
			var gridCloseSection = new global::Xamarin.Forms.Grid ();
			var __columnDefinition3 = new global::Xamarin.Forms.ColumnDefinition ();
			var __rowDefinition4 = new global::Xamarin.Forms.RowDefinition ();
			var staticResource0 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
			var bindingBase4 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase5 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var buttonClose = new global::Xamarin.Forms.Button ();
			global::Xamarin.Forms.Internals.INameScope __NamescopeFix0 = global::Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope.SetNameScope(this,__NamescopeFix0);
			__NamescopeFix0.RegisterName("gridCloseSection", gridCloseSection);
			if (((global::Xamarin.Forms.Element)gridCloseSection).StyleId == null) {
				((global::Xamarin.Forms.Element)gridCloseSection).StyleId =  "gridCloseSection";
			}
			__NamescopeFix0.RegisterName("radListView", radListView);
			if (((global::Xamarin.Forms.Element)radListView).StyleId == null) {
				((global::Xamarin.Forms.Element)radListView).StyleId =  "radListView";
			}
			__NamescopeFix0.RegisterName("gridLayout", gridLayout);
			if (((global::Xamarin.Forms.Element)gridLayout).StyleId == null) {
				((global::Xamarin.Forms.Element)gridLayout).StyleId =  "gridLayout";
			}
			__NamescopeFix0.RegisterName("buttonClose", buttonClose);
			if (((global::Xamarin.Forms.Element)buttonClose).StyleId == null) {
				((global::Xamarin.Forms.Element)buttonClose).StyleId =  "buttonClose";
			}
			this.gridLayout = gridLayout;
			this.radListView = radListView;
			this.gridCloseSection = gridCloseSection;
			this.buttonClose = buttonClose;
			__grid1.SetValue (global::Xamarin.Forms.Grid.RowSpacingProperty, 0d);
			__grid1.SetValue (global::Xamarin.Forms.Grid.ColumnSpacingProperty, 0d);
			__rowDefinition1.SetValue (global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(__grid1.GetValue (global::Xamarin.Forms.Grid.RowDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>) .Add (__rowDefinition1);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__rowDefinition1, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 22, 18);
#pragma warning restore 612, 618
			__columnDefinition1.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(__grid1.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition1);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition1, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 26, 18);
#pragma warning restore 612, 618
			bindingBase0.Path = "Title";
			var __binding0 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase0).ProvideValue(null);
			__label1.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding0);
			__label1.SetValue (global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.TailTruncation);
			__label1.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label1.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label1.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label1.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label1.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__label1.SetValue (global::Xamarin.Forms.Grid.RowProperty, 0);
			__grid1.Children.Add (__label1);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label1, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 29, 14);
#pragma warning restore 612, 618
			this.Resources.Add ("backdropHeader", __grid1);
			this.Resources.Add ("inverseBooleanConverter", inverseBooleanConverter0);
#pragma warning disable 612, 618
			((global::Xamarin.Forms.Internals.IDataTemplate)__dataTemplate1).LoadTemplate = () => {
#pragma warning restore 612, 618
			var __label2 = new global::Xamarin.Forms.Label ();
			var __label3 = new global::Xamarin.Forms.Label ();
			var __grid2 = new global::Xamarin.Forms.Grid ();
			var bindingBase6 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase7 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition4 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase8 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase9 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition5 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase10 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase11 = new global::Xamarin.Forms.Xaml.BindingExtension();
			bindingBase6.Path = "ActivityCode";
			var __binding1 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase6).ProvideValue(null);
#pragma warning disable 618, 612
			__label2.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding1);
#pragma warning restore 618, 612
			bindingBase7.Path = "TitleTextColour";
			var __binding2 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase7).ProvideValue(null);
#pragma warning disable 618, 612
			__label2.SetBinding (global::Xamarin.Forms.Label.TextColorProperty, __binding2);
#pragma warning restore 618, 612
			__label2.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label2.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label2.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label2.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label2.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid2.Children.Add (__label2);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label2, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 46, 22);
#pragma warning restore 612, 618
			bindingBase8.Path = "ActivityName";
			var __binding3 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase8).ProvideValue(null);
#pragma warning disable 618, 612
			__label3.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding3);
#pragma warning restore 618, 612
			bindingBase9.Path = "TitleTextColour";
			var __binding4 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase9).ProvideValue(null);
#pragma warning disable 618, 612
			__label3.SetBinding (global::Xamarin.Forms.Label.TextColorProperty, __binding4);
#pragma warning restore 618, 612
			__label3.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label3.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label3.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label3.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label3.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid2.Children.Add (__label3);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label3, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 56, 22);
#pragma warning restore 612, 618
			__columnDefinition4.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(__grid2.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition4);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition4, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 53, 18);
#pragma warning restore 612, 618
			bindingBase10.Path = "ShowActivityCode";
			var __binding5 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase10).ProvideValue(null);
			__grid2.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, __binding5);
			__columnDefinition5.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("2*"));
			(__grid2.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition5);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition5, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 58, 18);
#pragma warning restore 612, 618
			bindingBase11.Path = "ShowActivityCode";
			var __binding6 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase11).ProvideValue(null);
			__grid2.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, __binding6);
			__grid2.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (1, 1, 1, 1));
			return __grid2;
			};
			this.Resources.Add ("ActivityIndexItem", __dataTemplate1);
#pragma warning disable 612, 618
			((global::Xamarin.Forms.Internals.IDataTemplate)__dataTemplate2).LoadTemplate = () => {
#pragma warning restore 612, 618
			var __label4 = new global::Xamarin.Forms.Label ();
			var __label5 = new global::Xamarin.Forms.Label ();
			var __grid3 = new global::Xamarin.Forms.Grid ();
			var bindingBase12 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase13 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition6 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase14 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase15 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition7 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase16 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase17 = new global::Xamarin.Forms.Xaml.BindingExtension();
			bindingBase12.Path = "ActivityCode";
			var __binding7 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase12).ProvideValue(null);
#pragma warning disable 618, 612
			__label4.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding7);
#pragma warning restore 618, 612
			bindingBase13.Path = "TitleTextColour";
			var __binding8 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase13).ProvideValue(null);
#pragma warning disable 618, 612
			__label4.SetBinding (global::Xamarin.Forms.Label.TextColorProperty, __binding8);
#pragma warning restore 618, 612
			__label4.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label4.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label4.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label4.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label4.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid3.Children.Add (__label4);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label4, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 71, 22);
#pragma warning restore 612, 618
			bindingBase14.Path = "ActivityName";
			var __binding9 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase14).ProvideValue(null);
#pragma warning disable 618, 612
			__label5.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding9);
#pragma warning restore 618, 612
			bindingBase15.Path = "TitleTextColour";
			var __binding10 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase15).ProvideValue(null);
#pragma warning disable 618, 612
			__label5.SetBinding (global::Xamarin.Forms.Label.TextColorProperty, __binding10);
#pragma warning restore 618, 612
			__label5.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label5.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label5.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label5.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label5.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid3.Children.Add (__label5);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label5, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 81, 22);
#pragma warning restore 612, 618
			__columnDefinition6.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(__grid3.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition6);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition6, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 78, 18);
#pragma warning restore 612, 618
			bindingBase16.Path = "ShowActivityCode";
			var __binding11 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase16).ProvideValue(null);
			__grid3.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, __binding11);
			__columnDefinition7.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("2*"));
			(__grid3.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition7);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition7, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 83, 18);
#pragma warning restore 612, 618
			bindingBase17.Path = "ShowActivityCode";
			var __binding12 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase17).ProvideValue(null);
			__grid3.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, __binding12);
			__grid3.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (1, 1, 1, 1));
			return __grid3;
			};
			this.Resources.Add ("ActivityGroupItem", __dataTemplate2);
#pragma warning disable 612, 618
			((global::Xamarin.Forms.Internals.IDataTemplate)__dataTemplate3).LoadTemplate = () => {
#pragma warning restore 612, 618
			var __label6 = new global::Xamarin.Forms.Label ();
			var __label7 = new global::Xamarin.Forms.Label ();
			var __grid4 = new global::Xamarin.Forms.Grid ();
			var bindingBase18 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase19 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition8 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase20 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition9 = new global::Xamarin.Forms.ColumnDefinition ();
			bindingBase18.Path = "ActivityCode";
			var __binding13 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase18).ProvideValue(null);
#pragma warning disable 618, 612
			__label6.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding13);
#pragma warning restore 618, 612
			bindingBase19.Path = "TitleTextColour";
			var __binding14 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase19).ProvideValue(null);
#pragma warning disable 618, 612
			__label6.SetBinding (global::Xamarin.Forms.Label.TextColorProperty, __binding14);
#pragma warning restore 618, 612
			__label6.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label6.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label6.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label6.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label6.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid4.Children.Add (__label6);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label6, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 96, 22);
#pragma warning restore 612, 618
			bindingBase20.Path = "ActivityName";
			var __binding15 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase20).ProvideValue(null);
#pragma warning disable 618, 612
			__label7.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding15);
#pragma warning restore 618, 612
			__label7.SetValue (global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
			__label7.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label7.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label7.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label7.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label7.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid4.Children.Add (__label7);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label7, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 106, 22);
#pragma warning restore 612, 618
			__columnDefinition8.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(__grid4.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition8);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition8, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 103, 18);
#pragma warning restore 612, 618
			bindingBase20.Path = "ShowActivityCode";
			var __binding16 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase20).ProvideValue(null);
			__grid4.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, __binding16);
			__columnDefinition9.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("2*"));
			(__grid4.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition9);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition9, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 108, 18);
#pragma warning restore 612, 618
			__grid4.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (1, 1, 1, 1));
			return __grid4;
			};
			this.Resources.Add ("jobTemplate", __dataTemplate3);
#pragma warning disable 612, 618
			((global::Xamarin.Forms.Internals.IDataTemplate)__dataTemplate4).LoadTemplate = () => {
#pragma warning restore 612, 618
			var __label8 = new global::Xamarin.Forms.Label ();
			var __label9 = new global::Xamarin.Forms.Label ();
			var __grid5 = new global::Xamarin.Forms.Grid ();
			var bindingBase21 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var bindingBase22 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition10 = new global::Xamarin.Forms.ColumnDefinition ();
			var bindingBase23 = new global::Xamarin.Forms.Xaml.BindingExtension();
			var __columnDefinition11 = new global::Xamarin.Forms.ColumnDefinition ();
			bindingBase21.Path = "ActivityCode";
			var __binding17 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase21).ProvideValue(null);
#pragma warning disable 618, 612
			__label8.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding17);
#pragma warning restore 618, 612
			__label8.SetValue (global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
			__label8.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label8.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label8.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label8.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label8.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid5.Children.Add (__label8);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label8, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 126, 22);
#pragma warning restore 612, 618
			bindingBase22.Path = "ActivityName";
			var __binding18 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase22).ProvideValue(null);
#pragma warning disable 618, 612
			__label9.SetBinding (global::Xamarin.Forms.Label.TextProperty, __binding18);
#pragma warning restore 618, 612
			__label9.SetValue (global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
			__label9.SetValue (global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Start"));
			__label9.SetValue (global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter ().ConvertFromInvariantString ("Center"));
			__label9.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			__label9.SetValue (global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter ().ConvertFromInvariantString ("Bold"));
			__label9.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			__grid5.Children.Add (__label9);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label9, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 136, 22);
#pragma warning restore 612, 618
			__columnDefinition10.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(__grid5.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition10);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition10, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 130, 18);
#pragma warning restore 612, 618
			bindingBase23.Path = "ShowActivityCode";
			var __binding19 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase23).ProvideValue(null);
			__grid5.SetBinding (global::Xamarin.Forms.VisualElement.IsVisibleProperty, __binding19);
			__columnDefinition11.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("2*"));
			(__grid5.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition11);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition11, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.Relative), 132, 18);
#pragma warning restore 612, 618
			__grid5.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (1, 1, 1, 1));
			return __grid5;
			};
			this.Resources.Add ("readOnlyJobTemplate", __dataTemplate4);
			gridLayout.SetValue (global::Xamarin.Forms.Grid.RowSpacingProperty, 0d);
			gridLayout.SetValue (global::Xamarin.Forms.Grid.ColumnSpacingProperty, 0d);
			__rowDefinition2.SetValue (global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(gridLayout.GetValue (global::Xamarin.Forms.Grid.RowDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>) .Add (__rowDefinition2);
			__rowDefinition3.SetValue (global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("Auto"));
			(gridLayout.GetValue (global::Xamarin.Forms.Grid.RowDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>) .Add (__rowDefinition3);
			__columnDefinition2.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(gridLayout.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition2);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition2, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 582, 18);
#pragma warning restore 612, 618
			bindingBase3.Path = "SourceCollection";
			var __binding24 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase3).ProvideValue(null);
			radListView.SetBinding (global::Telerik.XamarinForms.DataControls.RadListView.ItemsSourceProperty, __binding24);
			radListView.SetValue (global::Telerik.XamarinForms.DataControls.RadListView.SelectionModeProperty, global::Telerik.XamarinForms.DataControls.ListView.SelectionMode.None);
			radListView.SetValue (global::Xamarin.Forms.Grid.ColumnProperty, 0);
			radListView.SetValue (global::Xamarin.Forms.Grid.RowProperty, 0);
			bindingBase1.Source = radListView;
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bindingBase1.Source, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 592, 57);
#pragma warning restore 612, 618
			bindingBase1.Path = "BindingContext.ColumnSpan";
			var __binding20 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase1).ProvideValue(null);
			gridLayoutDefinition0.SetBinding (global::Telerik.XamarinForms.DataControls.ListView.ListViewGridLayout.SpanCountProperty, __binding20);
			bindingBase2.Source = radListView;
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bindingBase2.Source, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 593, 57);
#pragma warning restore 612, 618
			bindingBase2.Path = "BindingContext.ItemHeight";
			var __binding21 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase2).ProvideValue(null);
			gridLayoutDefinition0.SetBinding (global::Telerik.XamarinForms.DataControls.ListView.ListViewLayoutBase.ItemLengthProperty, __binding21);
			radListView.SetValue (global::Telerik.XamarinForms.DataControls.RadListView.LayoutDefinitionProperty, gridLayoutDefinition0);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(gridLayoutDefinition0, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 592, 22);
#pragma warning restore 612, 618
			listViewItemStyle0.SetValue (global::Telerik.XamarinForms.DataControls.ItemStyle.BackgroundColorProperty, global::Xamarin.Forms.Color.Transparent);
			listViewItemStyle0.SetValue (global::Telerik.XamarinForms.DataControls.ItemStyle.BorderLocationProperty, global::Telerik.XamarinForms.Common.Location.None);
			radListView.SetValue (global::Telerik.XamarinForms.DataControls.RadListView.ItemStyleProperty, listViewItemStyle0);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(listViewItemStyle0, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 596, 22);
#pragma warning restore 612, 618
			gridLayout.Children.Add (radListView);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(radListView, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 586, 14);
#pragma warning restore 612, 618
			gridCloseSection.SetValue (global::Xamarin.Forms.Grid.RowProperty, 1);
			gridCloseSection.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 44d);
			dynamicResource0.Key = "titleBarColor";
			gridCloseSection.SetDynamicResource (global::Xamarin.Forms.VisualElement.BackgroundColorProperty, dynamicResource0.Key);
			__columnDefinition3.SetValue (global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("50*"));
			(gridCloseSection.GetValue (global::Xamarin.Forms.Grid.ColumnDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>) .Add (__columnDefinition3);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__columnDefinition3, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 606, 22);
#pragma warning restore 612, 618
			__rowDefinition4.SetValue (global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter ().ConvertFromInvariantString ("1*"));
			(gridCloseSection.GetValue (global::Xamarin.Forms.Grid.RowDefinitionsProperty) as global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>) .Add (__rowDefinition4);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__rowDefinition4, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 609, 22);
#pragma warning restore 612, 618
			staticResource0.Key = "languageConverter";
			object languageConverter = null;
			global::Xamarin.Forms.Application.Current?.Resources?.TryGetValue (staticResource0.Key, out languageConverter);
			bindingBase4.Converter = languageConverter as global::Xamarin.Forms.IValueConverter;
			if (bindingBase4.Converter != null) {
#pragma warning disable 612, 618
				global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(bindingBase4.Converter, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
					global::System.UriKind.RelativeOrAbsolute), 612, 25);
#pragma warning restore 612, 618
			}
			bindingBase4.ConverterParameter = "RecordTimesheetDetailsDone";
			var __binding22 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase4).ProvideValue(null);
			buttonClose.SetBinding (global::Xamarin.Forms.Button.TextProperty, __binding22);
			bindingBase5.Path = "Close";
			var __binding23 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)bindingBase5).ProvideValue(null);
			buttonClose.SetBinding (global::Xamarin.Forms.Button.CommandProperty, __binding23);
			gridCloseSection.Children.Add (buttonClose);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(buttonClose, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 611, 18);
#pragma warning restore 612, 618
			gridLayout.Children.Add (gridCloseSection);
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(gridCloseSection, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 601, 14);
#pragma warning restore 612, 618
			this.Content = gridLayout;
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(gridLayout, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 572, 10);
#pragma warning restore 612, 618
#pragma warning disable 612, 618
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(this, new global::System.Uri("HumanResources\\DefaultViews\\RecordTimesheetDetailsView.xaml", 
				global::System.UriKind.RelativeOrAbsolute), 2, 2);
#pragma warning restore 612, 618
		}
	}
}
