/*
 * Read-only view of an AFIS user profile, exposing its user ID, name and surname.
 */
using System;
using Weltadex.PCV.Business.AFIS;

namespace LorraVan.SDLib
{
	public class FingerUserProfile
	{
		private AFISUserProfile _aFISUserProfile = null;

		/// <summary>
		/// Starts with a new, empty profile.
		/// </summary>
		public FingerUserProfile()
		{
			_aFISUserProfile = new AFISUserProfile();
		}

        public FingerUserProfile(AFISUserProfile aAfisUserProfile)
		{
            // Rejecting null here means the getters can rely on the wrapped profile being present.
            if (aAfisUserProfile == null) throw new ArgumentNullException("aAfisUserProfile");
            _aFISUserProfile = aAfisUserProfile;
		}

        public string UserID
        {
            get { return _aFISUserProfile.UserID; }
        }

        public string Name
        {
            get { return _aFISUserProfile.Name; }
        }

        public string Surname
        {
            get { return _aFISUserProfile.Surname; }
        }
    }
}
