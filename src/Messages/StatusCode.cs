namespace GarteRex.WebServices.Core.Messages
{
	/// <summary>
	/// Status Codes
	/// </summary>
	public enum StatusCode
	{
        /// <summary>
        /// The success
        /// </summary>
        Success,
        /// <summary>
        /// The failed
        /// </summary>
        Failed,
        /// <summary>
        /// The invalid ticket
        /// </summary>
        InvalidTicket
	}
}
