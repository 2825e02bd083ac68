/*
 * Read-only view of one license source's activity, remaining days, expiry and status texts.
 */
using Aladdin.HASP;
using System;

namespace ValmeDor.LicenseMonitor
{
	public interface ILicenseStatus
	{
		bool IsLicenseActive { get; }
		double? DaysRemaining { get;  }
		string SystemStatus { get;  }
		string LicenseStatus { get;  }
		DateTime? ExpirationDate { get;  }
		string LicenseSource { get; }
	}
}
