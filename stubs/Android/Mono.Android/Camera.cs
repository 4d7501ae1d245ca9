// Stand-in for Android.Hardware.Camera2 of Mono.Android: this device has no camera (an empty camera list);
// the types exist so the camera code compiles, and nothing is captured.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Hardware.Camera2
{
    public enum CameraError { CameraInUse = 1, MaxCamerasInUse = 2, CameraDisabled = 3, CameraDevice = 4, CameraService = 5 }
    public enum CameraTemplate { Preview = 1, StillCapture = 2, Record = 3 }
    public enum ControlAEMode { Off = 0, On = 1, OnAutoFlash = 2, OnAlwaysFlash = 3, OnAutoFlashRedeye = 4 }
    public enum ControlAEState { Inactive = 0, Searching = 1, Converged = 2, Locked = 3, FlashRequired = 4, Precapture = 5 }
    public enum ControlAEPrecaptureTrigger { Idle = 0, Start = 1, Cancel = 2 }
    public enum ControlAFMode { Off = 0, Auto = 1, Macro = 2, ContinuousVideo = 3, ContinuousPicture = 4 }
    public enum ControlAFState { Inactive = 0, PassiveScan = 1, PassiveFocused = 2, ActiveScan = 3, FocusedLocked = 4, NotFocusedLocked = 5 }
    public enum ControlAFTrigger { Idle = 0, Start = 1, Cancel = 2 }
    public enum ControlAwbMode { Off = 0, Auto = 1 }
    public enum ControlAwbState { Inactive = 0, Searching = 1, Converged = 2, Locked = 3 }
    public enum ControlMode { Off = 0, Auto = 1 }
    public enum FlashMode { Off = 0, Single = 1, Torch = 2 }
    public enum LensFacing { Front = 0, Back = 1, External = 2 }
    public enum InfoSupportedHardwareLevel { Limited = 0, Full = 1, Legacy = 2, Level3 = 3 }

    public class CameraCharacteristics : Java.Lang.Object
    {
        public class Key : Java.Lang.Object
        {
            internal Key(string name) { Name = name; }
            public string Name { get; }
        }

        public static readonly Key ControlAeAvailableModes = new Key("android.control.aeAvailableModes");
        public static readonly Key ControlAeCompensationRange = new Key("android.control.aeCompensationRange");
        public static readonly Key ControlAfAvailableModes = new Key("android.control.afAvailableModes");
        public static readonly Key ControlAwbAvailableModes = new Key("android.control.awbAvailableModes");
        public static readonly Key ControlMaxRegionsAf = new Key("android.control.maxRegionsAf");
        public static readonly Key FlashInfoAvailable = new Key("android.flash.info.available");
        public static readonly Key InfoSupportedHardwareLevel = new Key("android.info.supportedHardwareLevel");
        public static readonly Key LensFacing = new Key("android.lens.facing");
        public static readonly Key LensInfoMinimumFocusDistance = new Key("android.lens.info.minimumFocusDistance");
        public static readonly Key ScalerStreamConfigurationMap = new Key("android.scaler.streamConfigurationMap");
        public static readonly Key SensorInfoActiveArraySize = new Key("android.sensor.info.activeArraySize");
        public static readonly Key SensorOrientation = new Key("android.sensor.orientation");

        /// <summary>
        /// Returns null for every key in this stub, unlike Android, which returns the camera's
        /// value for each key that camera supports.
        /// </summary>
        public Java.Lang.Object Get(Key key) => null;
    }

    public class CaptureRequest : Java.Lang.Object
    {
        public class Key : Java.Lang.Object
        {
            internal Key(string name) { Name = name; }
            public string Name { get; }
        }

        public static readonly Key ControlAeExposureCompensation = new Key("android.control.aeExposureCompensation");
        public static readonly Key ControlAeMode = new Key("android.control.aeMode");
        public static readonly Key ControlAePrecaptureTrigger = new Key("android.control.aePrecaptureTrigger");
        public static readonly Key ControlAfMode = new Key("android.control.afMode");
        public static readonly Key ControlAfRegions = new Key("android.control.afRegions");
        public static readonly Key ControlAfTrigger = new Key("android.control.afTrigger");
        public static readonly Key ControlAwbMode = new Key("android.control.awbMode");
        public static readonly Key ControlMode = new Key("android.control.mode");
        public static readonly Key FlashMode = new Key("android.flash.mode");
        public static readonly Key JpegOrientation = new Key("android.jpeg.orientation");

        public Java.Lang.Object Tag { get; internal set; }

        public class Builder : Java.Lang.Object
        {
            private readonly Dictionary<string, Java.Lang.Object> values = new Dictionary<string, Java.Lang.Object>();
            public void Set(Key key, Java.Lang.Object value) => values[key.Name] = value;
            public Java.Lang.Object Get(Key key) => values.TryGetValue(key.Name, out var v) ? v : null;
            public void AddTarget(Surface outputTarget) { }
            public void RemoveTarget(Surface outputTarget) { }
            /// <summary>
            /// The tag is ignored here, so the built request's Tag stays null; in Android the built
            /// request carries the tag set on the builder.
            /// </summary>
            public void SetTag(Java.Lang.Object tag) { }
            /// <summary>
            /// Returns an empty request that keeps none of the builder's settings or targets,
            /// unlike Android, whose request carries them.
            /// </summary>
            public CaptureRequest Build() => new CaptureRequest();
        }
    }

    public class CaptureResult : Java.Lang.Object
    {
        public class Key : Java.Lang.Object
        {
            internal Key(string name) { Name = name; }
            public string Name { get; }
        }

        public static readonly Key ControlAeState = new Key("android.control.aeState");
        public static readonly Key ControlAfState = new Key("android.control.afState");
        public static readonly Key ControlAwbState = new Key("android.control.awbState");

        /// <summary>
        /// Every key reads as null here, unlike Android, which reports the capture's state.
        /// </summary>
        public Java.Lang.Object Get(Key key) => null;
    }

    public class TotalCaptureResult : CaptureResult { }
    public class CaptureFailure : Java.Lang.Object { public int Reason => 0; }

    public class CameraCaptureSession : Java.Lang.Object
    {
        /// <summary>
        /// Never calls the listener and returns 0, unlike Android, which returns a sequence id and
        /// reports each capture to the listener.
        /// </summary>
        public int Capture(CaptureRequest request, CaptureCallback listener, Handler handler) => 0;
        public int SetRepeatingRequest(CaptureRequest request, CaptureCallback listener, Handler handler) => 0;
        public void StopRepeating() { }
        public void AbortCaptures() { }
        public void Close() { }

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnConfigured(CameraCaptureSession session);
            public abstract void OnConfigureFailed(CameraCaptureSession session);
            public virtual void OnClosed(CameraCaptureSession session) { }
            public virtual void OnReady(CameraCaptureSession session) { }
            public virtual void OnActive(CameraCaptureSession session) { }
        }

        public abstract class CaptureCallback : Java.Lang.Object
        {
            public virtual void OnCaptureBufferLost(CameraCaptureSession session, CaptureRequest request, Surface target, long frameNumber) { }
            public virtual void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result) { }
            public virtual void OnCaptureFailed(CameraCaptureSession session, CaptureRequest request, CaptureFailure failure) { }
            public virtual void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult) { }
            public virtual void OnCaptureSequenceAborted(CameraCaptureSession session, int sequenceId) { }
            public virtual void OnCaptureSequenceCompleted(CameraCaptureSession session, int sequenceId, long frameNumber) { }
            public virtual void OnCaptureStarted(CameraCaptureSession session, CaptureRequest request, long timestamp, long frameNumber) { }
        }
    }

    public class CameraDevice : Java.Lang.Object
    {
        public string Id { get; internal set; }
        public CaptureRequest.Builder CreateCaptureRequest(CameraTemplate templateType) => new CaptureRequest.Builder();
        /// <summary>
        /// Always calls OnConfigureFailed, and does so immediately; Android calls OnConfigured on
        /// success, on the handler's thread.
        /// </summary>
        public void CreateCaptureSession(IList<Surface> outputs, CameraCaptureSession.StateCallback callback, Handler handler)
            => callback?.OnConfigureFailed(new CameraCaptureSession());
        public void Close() { }

        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnDisconnected(CameraDevice camera);
            public abstract void OnError(CameraDevice camera, [Android.Runtime.GeneratedEnum] CameraError error);
            public abstract void OnOpened(CameraDevice camera);
            public virtual void OnClosed(CameraDevice camera) { }
        }
    }

    public class CameraManager : Java.Lang.Object
    {
        /// <summary>
        /// Empty here, so no camera is ever found; Android lists the device's cameras.
        /// </summary>
        public string[] GetCameraIdList() => new string[0];
        public CameraCharacteristics GetCameraCharacteristics(string cameraId) => throw new CameraAccessException("No camera " + cameraId);
        public void OpenCamera(string cameraId, CameraDevice.StateCallback callback, Handler handler)
            => throw new CameraAccessException("No camera " + cameraId);
    }

    public class CameraAccessException : Java.Lang.Exception
    {
        public CameraAccessException(string message) : base(message) { }
    }

    public class DngCreator : Java.Lang.Object, Java.Lang.IAutoCloseable
    {
        public DngCreator(CameraCharacteristics characteristics, CaptureResult metadata) { }
        /// <summary>
        /// Writes nothing to the stream, unlike Android, which writes the image as DNG.
        /// </summary>
        public void WriteImage(System.IO.Stream dngOutput, Android.Media.Image image) { }
        public void Close() { }
    }
}

namespace Android.Hardware.Camera2.Params
{
    public class MeteringRectangle : Java.Lang.Object
    {
        public const int MeteringWeightMax = 1000;
        public MeteringRectangle(int x, int y, int width, int height, int meteringWeight) { }
    }

    public class StreamConfigurationMap : Java.Lang.Object
    {
        /// <summary>
        /// Both overloads return no sizes, unlike Android, which lists the camera's output sizes
        /// for the format.
        /// </summary>
        public Android.Util.Size[] GetOutputSizes(int format) => new Android.Util.Size[0];
        public Android.Util.Size[] GetOutputSizes(Java.Lang.Class klass) => new Android.Util.Size[0];
    }
}
