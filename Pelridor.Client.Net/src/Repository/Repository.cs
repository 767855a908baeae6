/*
 * Public enums for proxy choice, license tier, mobile device kind, partial-upload accuracy and
 * upload task state.
 */
using Pelridor.Client.Net.Storage;
using Pelridor.Common.Cryptography;
using Pelridor.Common.Serialization;

namespace Pelridor.Client.Net.Repository
{
    #region Enums

	public enum ProxyType
	{
		HTTP,
		Socks4,
		Socks5,
		None,
		SystemDefault
	}

	public enum LicenseType
	{
		Basic,
		Standard,
		Advanced,
		Soho
	}

    public enum MobileDeviceType
    {
        /// <summary>
        /// Explicit values, so an int cast gives 10 or 20, not 0 or 1.
        /// </summary>
        Phone = 10,
        Tablet = 20
    }

    public enum PartialUploadAccuracyLevel
    {
        Low,
        Normal,
        High
    }

    public enum UploadTaskStatus
    {
        Created,
        Aborted,
        Completed
    }

	#endregion
}
