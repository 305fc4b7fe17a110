// STAND-IN: the third-party Kolsoft.SecureTrial trial library can't be had here. This
// stand-in holds only what Calcdefault calls, and its trial check always refuses.
namespace Kolsoft.SecureTrial
{
	/// <summary>
	/// Stand-in for the trial check. No trial period is ever granted.
	/// </summary>
	public class SecureTrial
	{
		public SecureTrial(string applicationName, int trialDays, string url, string trialKey)
		{
		}

		/// <summary>
		/// Always refuses: the trial has run out.
		/// </summary>
		public bool CheckTrialPeriod()
		{
			return false;
		}
	}
}
