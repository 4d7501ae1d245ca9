/*
 * Runs a single vibration or a pattern through the system vibrator, on devices that report having
 * one. API 26 and later use VibrationEffect; older versions use the older duration or pattern
 * calls. Each call gets the service again and disposes the managed wrapper afterwards.
 */
using Android.Content;
using Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.VibrationManager))]
namespace Pelratia.Base.Support
{
    public class VibrationManager : IVibrationManager
    {
        #region Constructors

        public VibrationManager()
        {
        }

        #endregion

        #region Methods

        public void Vibrate(long milliseconds)
        {
            Vibrator vibrator = (Vibrator)PelratiaEnvironment.Context.GetSystemService(Context.VibratorService);

            if (vibrator.HasVibrator == true)
            {
                // API level 26 is where VibrationEffect became available.
                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    vibrator.Vibrate(VibrationEffect.CreateOneShot(milliseconds, VibrationEffect.DefaultAmplitude));
                }
                else
                {
                    vibrator.Vibrate(milliseconds);
                }
            }

            vibrator.Dispose();
            vibrator = null;
        }

        public void Vibrate(long[] pattern)
        {
            Vibrator vibrator = (Vibrator)PelratiaEnvironment.Context.GetSystemService(Context.VibratorService);

            if (vibrator.HasVibrator == true)
            {
                if ((int)Build.VERSION.SdkInt >= 26)
                {
                    // Pattern entries alternate off and on, starting with off, so amplitudes
                    // alternate 0 and default; e.g. {0,200,100,300} gives {0,D,0,D}.
                    int[] amplitudes = new int[pattern.Length];
                    for (int i = 0; i < amplitudes.Length; i++)
                    {
                        amplitudes[i] = i % 2 == 0 ? 0 : VibrationEffect.DefaultAmplitude;
                    }
                    // A repeat index of -1 plays the pattern once.
                    vibrator.Vibrate(VibrationEffect.CreateWaveform(pattern, amplitudes, -1));
                }
                else
                {
                    vibrator.Vibrate(pattern, -1);
                }
            }

            vibrator.Dispose();
            vibrator = null;
        }

        #endregion
    }
}
