using System;

namespace Com.Bralazo.Android.Ptapi
{
	/// <summary>
	/// Helpers for the PTAPI sample code: the text of a GUI-state callback and the byte[] → sbyte[]
	/// copy the image code works on.
	/// </summary>
	public static class PtHelper
	{
		// guiState bits of guiStateCallbackInvoke
		public const int PT_SAMPLE_AVAILABLE = 1;
		public const int PT_MESSAGE_PROVIDED = 2;
		public const int PT_PROGRESS_PROVIDED = 4;

		// message codes of the sensor's GUI messages
		public const int PT_GUIMSG_GOOD_IMAGE = 0;
		public const int PT_GUIMSG_NO_FINGER = 1;
		public const int PT_GUIMSG_TOO_LIGHT = 2;
		public const int PT_GUIMSG_TOO_DRY = 3;
		public const int PT_GUIMSG_TOO_DARK = 4;
		public const int PT_GUIMSG_TOO_HIGH = 5;
		public const int PT_GUIMSG_TOO_LOW = 6;
		public const int PT_GUIMSG_TOO_LEFT = 7;
		public const int PT_GUIMSG_TOO_RIGHT = 8;
		public const int PT_GUIMSG_TOO_SMALL = 9;
		public const int PT_GUIMSG_PUT_FINGER = 10;
		public const int PT_GUIMSG_KEEP_FINGER = 11;
		public const int PT_GUIMSG_REMOVE_FINGER = 12;
		public const int PT_GUIMSG_PROCESSING_IMAGE = 13;

		static readonly string[] messages = {
			"Good image", "No finger", "Finger image too light", "Finger too dry", "Finger image too dark",
			"Finger too high", "Finger too low", "Finger too left", "Finger too right", "Finger image too small",
			"Put Finger", "Keep Finger", "Remove Finger", "Processing image",
		};

		/// <summary>
		/// The text to show for a GUI-state callback, or null when the callback carries no message.
		/// </summary>
		public static string GetGuiStateCallbackMessage (int guiState, int message, sbyte progress)
		{
			if ((guiState & PT_MESSAGE_PROVIDED) == 0)
				return null;
			if (message >= 0 && message < messages.Length)
				return messages [message];
			return "Message " + message;
		}

		public static sbyte[] bytetosbyte (byte[] data)
		{
			if (data == null)
				return null;
			sbyte[] result = new sbyte [data.Length];
			Buffer.BlockCopy (data, 0, result, 0, data.Length);
			return result;
		}
	}
}
