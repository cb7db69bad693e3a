using System;

namespace evviria
{
	/// <summary>
	///<para>Evviria PDF SDK.NET Exceptions</para>
	/// </summary>
	public class PDFException : ApplicationException
	{
		/// <summary>
		/// Kept apart from the message so callers can branch on the code rather than parse text.
		/// </summary>
		private common.ErrorCode error_code;

		public PDFException(common.ErrorCode errcode, string message):base(message)
        {
			error_code = errcode;
        }

		/// <summary>
		/// To get the specific error information.
		/// </summary>
		public common.ErrorCode GetErrorCode()
        {
			return error_code;
        }

	}
}
