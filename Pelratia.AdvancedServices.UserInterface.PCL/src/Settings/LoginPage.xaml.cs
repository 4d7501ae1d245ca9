/*
 * Drives a login screen that shows one of three panels (an options grid, a username/password grid
 * or a PIN grid), chosen by flags on a LoginModel view model. After the base page loads the model
 * asynchronously, the page subscribes to the model's property changes, sizes the option columns
 * and shows the first panel. Later flag changes cross-fade from the remembered panel to the new
 * one. Entry handlers move focus down the form and run the model's login commands, and the picker
 * copies the chosen server address into the model.
 */
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Base;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class LoginPage : Common.UI.BasicPage
  {
    #region Properties

    /// <summary>
    /// Null until the binding context holds a LoginModel, so members that dereference it need
    /// InitializeCompleted to have run first.
    /// </summary>
    public LoginModel CurrentView
    {
      get
      {
        return BindingContext as LoginModel;
      }
    }

    /// <summary>
    /// Panel currently shown. While it is null, AnimateGrid shows a panel directly; once set,
    /// AnimateGrid animates a switch.
    /// </summary>
    private Grid lastVisible;

    #endregion Properties

    #region Constructors

    public LoginPage()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region Event Handler Functions

    private void buttonLogin_Clicked(object sender, EventArgs e)
    {
      IsBusy = true;
    }

    private void CurrentView_AuthenticationCompleted(object sender, EventArgs e)
    {
      if (Device.RuntimePlatform == Device.iOS)
      {
        IsBusy = false;
      }
    }

    #endregion Event Handler Functions

    #region Methods

    #region Public Methods

    protected override void OnInitialize()
    {
      InitializeDataContextAsync<LoginModel>();
    }

    protected override void InitializeCompleted(object context)
    {
      base.InitializeCompleted(context);
      try
      {
        // Subscribing before the first layout keeps the grids in step with every later change to
        // availability or visibility.
        CurrentView.PropertyChanged += CurrentView_PropertyChanged;
        UpdateOptionsGrid();
        AnimateGrid();
        gridMain.IsVisible = true;
        DependencyService.Get<Pelratia.Base.IPelratiaEnvironment>().ApplyTheme();
      }
      catch (Exception x)
      {
        ErrorLogger.WriteLog(x);
      }
    }

    private void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        // Column 2 holds the passcode option and column 1 the biometric option. A star width lets
        // the column share the row, and an absolute width of zero collapses it.
        case "PasscodeLoginAvailable":
          if (CurrentView.PasscodeLoginAvailable)
          {
            gridOptions.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Star);
          }
          else
          {
            gridOptions.ColumnDefinitions[2].Width = new GridLength(0, GridUnitType.Absolute);
          }

          break;

        case "BiometricAuthenticationAvailable":
          if (CurrentView.BiometricAuthenticationAvailable)
          {
            gridOptions.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
          }
          else
          {
            gridOptions.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Absolute);
          }
          break;

        case "LoginOptionsVisible":
        case "PasswordLoginVisible":
        case "PasscodeLoginVisible":
          AnimateGrid();
          break;
      }
    }

    /// <summary>
    /// Applies the same widths for the values the model already has at load time, since
    /// PropertyChanged only reports later changes.
    /// </summary>
    private void UpdateOptionsGrid()
    {
      if (CurrentView.PasscodeLoginAvailable)
      {
        gridOptions.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Star);
      }
      else
      {
        gridOptions.ColumnDefinitions[2].Width = new GridLength(0, GridUnitType.Absolute);
      }

      if (CurrentView.BiometricAuthenticationAvailable)
      {
        gridOptions.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
      }
      else
      {
        gridOptions.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Absolute);
      }
    }

    private void AnimateGrid()
    {
      try
      {
        // On the first show there is no fade. The checks run in the order options, password,
        // passcode, and if no flag is set, lastVisible stays null so the next call tries again.
        if (lastVisible == null)
        {
          if (CurrentView.LoginOptionsVisible)
          {
            lastVisible = gridOptions;
            gridOptions.IsVisible = true;
          }
          else if (CurrentView.PasswordLoginVisible)
          {
            lastVisible = gridUsernameAndPassword;
            gridUsernameAndPassword.IsVisible = true;
          }
          else if (CurrentView.PasscodeLoginVisible)
          {
            lastVisible = gridPin;
            gridPin.IsVisible = true;
          }
        }
        else
        {
          // Passcode is checked before password here, so if both flags are true, the PIN panel
          // wins on later changes.
          if (CurrentView.LoginOptionsVisible)
          {
            this.AnimateChange(lastVisible, gridOptions);
          }
          else if (CurrentView.PasscodeLoginVisible)
          {
            this.AnimateChange(lastVisible, gridPin);
          }
          else if (CurrentView.PasswordLoginVisible)
          {
            this.AnimateChange(lastVisible, gridUsernameAndPassword);
          }
        }
      }
      catch(Exception x)
      {
        ErrorLogger.WriteLog(x);
      }
    }

    private async void AnimateChange(Grid current, Grid next)
    {
      if (current == next)
      {
        return;
      }
      // These 1 ms steps hide the incoming panel before it becomes visible and set the border to
      // 0.99 scale and opacity. The parallel 250 ms animations then grow it back to 1.0 while the
      // old panel fades out.
      await next.FadeTo(0, 1);
      await radBorderMain.ScaleTo(0.99, 1);
      await radBorderMain.FadeTo(0.99, 1);
      next.IsVisible = true;
      await Task.WhenAll(radBorderMain.ScaleTo(1.0, 250), radBorderMain.FadeTo(1.0, 250), current.FadeTo(0, 250), next.FadeTo(1, 250));

      // lastVisible changes only after the fades finish, so a change made during the animation
      // still treats the old panel as current.
      current.IsVisible = false;
      lastVisible = next;
    }

    public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
    {
      base.CurrentViewActionCompleted(sender, e);
    }

    private void pickerWebserver_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // If the selected item is null or not a LoginUrl, this line throws, the catch logs the
        // error, and WebServer keeps its old value.
        Pelratia.AdvancedServices.Settings.LoginUrl selectedLogin = (Pelratia.AdvancedServices.Settings.LoginUrl)((Picker)sender).SelectedItem;
        CurrentView.WebServer = selectedLogin.Url;
      }
      catch(Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }
    }

    private void EntryUsername_Completed(object sender, EventArgs e)
    {
      // The company ID field sits between username and password only while it is visible;
      // otherwise focus goes straight to the password.
      if (entryCompanyId.IsVisible)
      {
        entryCompanyId.Focus();
      }
      else
      {
        entryPassword.Focus();
      }
    }

    private void EntryCompanyId_Completed(object sender, EventArgs e)
    {
      if (entryPassword != null)
      {
        entryPassword.Focus();
      }
    }

    private void EntryPassword_Completed(object sender, EventArgs e)
    {
      // Pressing Enter runs the command only when it reports that it can run; otherwise the key
      // press does nothing.
      if (CurrentView.Login.CanExecute(null))
      {
        CurrentView.Login.Execute(null);
      }
    }

    private void EntryPasscode_Completed(object sender, EventArgs e)
    {
      if (CurrentView.PasscodeLogin.CanExecute(null))
      {
        CurrentView.PasscodeLogin.Execute(null);
      }
    }
    #endregion Public Methods

    #endregion Methods
  }
}
