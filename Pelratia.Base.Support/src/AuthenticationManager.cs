/*
 * Android implementation of IAuthenticationManager, registered with the Xamarin.Forms
 * DependencyService. GetDeviceAuthenticationType reports a fingerprint scanner only when the
 * hardware exists and at least one fingerprint is enrolled; otherwise it reports NONE.
 * BiometryAuthentication shows the platform BiometricPrompt and blocks a worker thread until one
 * of two nested callbacks signals. A successful scan, an authentication error or a press of the
 * negative button ends the wait.
 */
using Android.Content;
using Android.Hardware.Fingerprints;
using Android.OS;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Runtime;
using Pelratia.AdvancedServices.Core;
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Hardware.Biometrics;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.AuthenticationManager))]
namespace Pelratia.Base.Support
{
    public class AuthenticationManager : IAuthenticationManager
    {
        /// <summary>
        /// A new prompt is assigned on every BiometryAuthentication call.
        /// </summary>
        private BiometricPrompt biometricPrompt;

        public bool IsBiometryAuthenticationAvailable { get => isBiometryAuthenticationAvailable; set => isBiometryAuthenticationAvailable = value; }

        bool isBiometryAuthenticationAvailable = true;

        public AuthenticationManager()
        {
        }

        public DeviceAuthenticationType GetDeviceAuthenticationType()
        {
            DeviceAuthenticationType deviceAuthenticationType = DeviceAuthenticationType.NONE;

            try
            {
                if (IsFingerprintScannerAvailable())
                {
                    deviceAuthenticationType = DeviceAuthenticationType.FINGERPRINT_SCANNER;
                }
            }
            catch (Java.Lang.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            return deviceAuthenticationType;
        }


        /// <summary>
        /// Both conditions are needed, so hardware with no enrolled fingerprint gives false. Java
        /// exceptions are logged and also give false.
        /// </summary>
        private bool IsFingerprintScannerAvailable()
        {
            bool fingerprintScannerAvailable = false;
            try
            {
                FingerprintManagerCompat fingerprintManager = FingerprintManagerCompat.From(PelratiaEnvironment.Context);

                if (fingerprintManager.IsHardwareDetected && fingerprintManager.HasEnrolledFingerprints)
                {
                    fingerprintScannerAvailable = true;
                }
            }
            catch (Java.Lang.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return fingerprintScannerAvailable;
        }

        /// <summary>
        /// Returns true only when OnAuthenticationSucceeded delivered a result. A non-matching
        /// finger raises OnAuthenticationFailed, which does not signal, so the prompt stays open
        /// for another try. An error delivers null and the negative button sets the event with no
        /// result; both give false.
        /// </summary>
        public Task<bool> BiometryAuthentication(string title, string description)
        {

            return Task.Factory.StartNew(() =>
            {
                bool authenticationSuccess = false;

                ManualResetEvent resetEvent = new ManualResetEvent(false);

                BiometricPrompt.AuthenticationResult authenticationResult = null;

                try
                {
                    var dialogCallback = new BiometricPromptDialogCallback(biometricPrompt);
                    // The negative button sets the event directly, leaving authenticationResult
                    // null.
                    dialogCallback.Cancelled += (sender, e) => resetEvent.Set();

                    // The negative button label is read from the language resources, so those must
                    // be loaded before this runs.
                    biometricPrompt = new BiometricPrompt.Builder(PelratiaEnvironment.Context)
                    .SetTitle(title)
                    .SetDescription(description)
                    .SetNegativeButton(new Java.Lang.String(AdvancedServices.Core.Application.LanguageManager.GetString("LoginBiometricCancelActionButtonLabel")), PelratiaEnvironment.Context.MainExecutor, dialogCallback)
                    .Build();

                    var cancellationSignal = new Android.OS.CancellationSignal();
                    var authenticationCallback = new BiometricAuthenticationCallback();

                    authenticationCallback.Result += (sender, e) =>
                    {
                        authenticationResult = e;
                        resetEvent.Set();
                    };
                    // Callbacks arrive on the main thread's executor, which is why the wait below
                    // has to stay on this worker thread.
                    biometricPrompt.Authenticate(cancellationSignal, PelratiaEnvironment.Context.MainExecutor, authenticationCallback);

                    resetEvent.WaitOne();            // Blocks current thread until receiver sets event

                    if (authenticationResult != null)
                    {
                        authenticationSuccess = true;
                    }

                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    resetEvent.Set();
                }
            
                return authenticationSuccess;
            });
        }

        private void CancelAction(object sender, Android.Content.DialogClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Click listener for the prompt's negative button. It raises Cancelled whatever the which
        /// value is.
        /// </summary>
        public class BiometricPromptDialogCallback : Java.Lang.Object, IDialogInterfaceOnClickListener
        {
            private BiometricPrompt biometricPrompt;

            internal event EventHandler Cancelled;

            public BiometricPromptDialogCallback(BiometricPrompt biometricPrompt)
            {
                this.biometricPrompt = biometricPrompt;
            }

            public void OnClick(IDialogInterface dialog, int which)
            {
                Cancelled?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Turns the prompt's callbacks into one Result event: the result object on success, null
        /// on error.
        /// </summary>
        private class BiometricAuthenticationCallback : BiometricPrompt.AuthenticationCallback
        {
            public event EventHandler<BiometricPrompt.AuthenticationResult> Result;

            private Action<Android.Hardware.Biometrics.BiometricAcquiredStatus, Java.Lang.ICharSequence> help;

            public Action<Android.Hardware.Biometrics.BiometricAcquiredStatus, Java.Lang.ICharSequence> Help { get => help; set => help = value; }

            public BiometricAuthenticationCallback()
            {
            }

            public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
            {
                base.OnAuthenticationSucceeded(result);

                if(Result != null)
                {
                    Result(this, result);
                }
            }

            /// <summary>
            /// A failed attempt raises nothing, so the waiting thread keeps waiting.
            /// </summary>
            public override void OnAuthenticationFailed()
            {
                base.OnAuthenticationFailed();
            }

            public override void OnAuthenticationError([GeneratedEnum] BiometricErrorCode errorCode, Java.Lang.ICharSequence errString)
            {
                base.OnAuthenticationError(errorCode, errString);
                Result?.Invoke(this, null);
            }

            /// <summary>
            /// Help messages go only to the optional Help delegate.
            /// </summary>
            public override void OnAuthenticationHelp([GeneratedEnum] BiometricAcquiredStatus helpCode, Java.Lang.ICharSequence helpString)
            {
                base.OnAuthenticationHelp(helpCode, helpString);
                Help?.Invoke(helpCode, helpString);
            }
        }
    }
}
