/*
 * Read-only view of a business inquiry-duplicate record, created only inside this library,
 * exposing its keys, status, capture date, names, text and match field.
 */
using System;

namespace LorraVan.SDLib
{
	public class InquiryDuplicate
	{
		private Business.InquiryDuplicate _inqDuplicate = null;

		internal InquiryDuplicate(LorraVan.Business.InquiryDuplicate aInqDuplicate)
		{
			_inqDuplicate = aInqDuplicate;
		}

		/// <summary>
		/// Gives other classes in this library the wrapped record itself rather than this view.
		/// </summary>
		internal Business.InquiryDuplicate InternalInquiryDuplicate
		{
			get { return _inqDuplicate; }	
		}

		public Int32 InquiryKey
		{
			get { return _inqDuplicate.InquiryKey; }
		}

		public Int32 CredentialKey
		{
			get { return _inqDuplicate.CredentialKey; }
		}

		public Business.InquiryDuplicateStatus Status
		{
			get { return _inqDuplicate.Status; }
		}

		public DateTime CaptureDate
		{
			get { return _inqDuplicate.CaptureDate; }
		}

		public string CategoryName
		{
			get { return _inqDuplicate.CategoryName; }
		}

		public string TypeName
		{
			get { return _inqDuplicate.TypeName; }
		}

		public string AsksText
		{
			get { return _inqDuplicate.AsksText; }
		}

		public string MatchOn
		{
			get { return _inqDuplicate.MatchOn; }
		}
	}
}
