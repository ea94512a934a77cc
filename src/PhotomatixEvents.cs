using System;

// Delegate and events description

namespace Photomatix.Misc {

	/// <summary>
	/// Event handler container for all the delegates and events of Photomatix.
	/// </summary>
	public class PhotomatixEvents {
    public delegate void AutomationEventHandler(object sender,AutomationEventArgs args);
		public delegate void BatchFinishedHandler(bool cancelled);
		public delegate void BatchProgressHandler(string progressMessage,ELoggingType messageType);
		/// <summary>
		/// Progress is given as curVal out of maxVal; a handler that derives a fraction must guard
		/// against maxVal of 0.
		/// </summary>
		public delegate void BatchProgressNumberHandler(int curVal,int maxVal);
		public delegate void BeforeSettingsChangedHandler(object sender, BeforeSettingsChangedEventArgs args);

		/// <summary>
		/// Signature of an event handler of the <see cref="PhotomatixGUI.EventBlendingMethodChanged"/> event.
		/// </summary>
		public delegate void BlendingMethodChangedHandler(EBlendingType method);
		public delegate void ControlScaledHandler(object sender, ControlScaledEventArgs args);
		public delegate void CropRegionChangedHandler(System.Drawing.Rectangle newCropRect);
		public delegate void FinishingTouchEnabledHandler(bool enabled);
    public delegate void ProcessingServerFailureHandler(object sender, ProcessingServerFailureEventArgs args);
		public delegate void ReprocessEnabledHandler(bool enabled);
		public delegate void SaveAsEnabledHandler(bool enabled);
		/// <summary>
		/// This has the same signature as SettingsChangingHandler, yet the two delegate types are
		/// distinct. An instance of one cannot be assigned to the other without wrapping.
		/// </summary>
		public delegate void SettingsChangedHandler(bool manual);
		/// <summary>
		/// Signature of an event handler of the <see cref="PhotomatixGUI.EventSettingsChanging"/> event.
		/// </summary>
		public delegate void SettingsChangingHandler(bool manual);
		public delegate void SettingsSavedHandler(string fileName);
		public delegate void ToneMapEnabledHandler(bool enabled);
		public delegate void ToneMapFontChangedHandler(bool regularFont);
		public delegate void ToneMappingHandler();
		public delegate void ViewSaveSettingsEnabledHandler(bool enabled);
	}

	/// <summary>
	/// This and the three classes below carry no fields. Handlers learn only that the event
	/// occurred and, through sender, who raised it.
	/// </summary>
	public class AutomationEventArgs : EventArgs {
	}

	public class BeforeSettingsChangedEventArgs : EventArgs {
	}

	public class ControlScaledEventArgs : EventArgs {
	}

	public class ProcessingServerFailureEventArgs : EventArgs {
	}
}
