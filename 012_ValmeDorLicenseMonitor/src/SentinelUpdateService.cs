/*
 * Applies V2C license update text to the local Sentinel runtime and turns each known failure
 * status into an InvalidOperationException with a message the user can read.
 */
using System;

namespace ValmeDor.LicenseMonitor
{
	public sealed class SentinelUpdateService
	{
		private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Blank input throws ArgumentException before the runtime is called. Only StatusOk returns
		/// normally, and any status not listed below throws with the status name in its message.
		/// </summary>
		public static void ApplyV2C(string v2cText)
		{
			if (string.IsNullOrWhiteSpace(v2cText))
			{
				throw new ArgumentException("License file content is empty.", nameof(v2cText));
			}

			string retData = null;
			var status = Aladdin.HASP.Hasp.Update(v2cText, ref retData);

			switch (status)
			{
				case Aladdin.HASP.HaspStatus.StatusOk:
					Logger.Info("Sentinel V2C applied successfully.");
					break;

				case Aladdin.HASP.HaspStatus.KeyIdNotFound:
					throw new InvalidOperationException(
						"No matching license container was found. Make sure the correct machine or dongle is present.");

				// Both invalid-update statuses share one message, which covers a damaged file and
				// a file meant for another machine or dongle.
				case Aladdin.HASP.HaspStatus.InvalidUpdateObj:
				case Aladdin.HASP.HaspStatus.InvalidUpdateData:
					throw new InvalidOperationException(
						"The license file is invalid or does not match this machine or dongle.");

				case Aladdin.HASP.HaspStatus.UpdateAlreadyAdded:
					throw new InvalidOperationException(
						"This license has already been applied.");

				case Aladdin.HASP.HaspStatus.UpdateBlocked:
					throw new InvalidOperationException(
						"This license update is blocked. Contact support.");

				case Aladdin.HASP.HaspStatus.TooOldLM:
					throw new InvalidOperationException(
						"The Sentinel runtime is outdated. Please update the licensing runtime.");

				default:
					throw new InvalidOperationException($"License update failed (code: {status}).");
			}
		}

	}
}
