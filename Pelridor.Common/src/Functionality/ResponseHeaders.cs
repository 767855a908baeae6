namespace Pelridor.Common.Functionality
{
	#region Using
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Pelridor.Common.Diagnostics;
	using Pelridor.Common.Functionality.Storage;
	using Pelridor.Common.Net;
	using Pelridor.Common.Serialization;
	#endregion
	
	public abstract class ResponseHeaders : ResponseBase
	{
		protected override SystemResult getResult()
		{
			return SystemResult;
		}

		#region SystemResults

		SystemResult systemResult;

		string serializeSystemResult()
		{
			string json = JsonSerializer.SerializeAsText(this.systemResult, typeof(SystemResult));
			return Uri.EscapeDataString(json);
		}

		void deserializeSystemResult(string utf8String)
		{
			this.systemResult = (SystemResult)JsonSerializer.DeserializeText(Uri.UnescapeDataString(utf8String), typeof(SystemResult));
		}

		#endregion

		public ResponseHeaders(SystemResult systemResult)
		{
			this.systemResult = systemResult;
			this.responseUID = Guid.Empty;
		}

		protected ResponseHeaders(NameValueCollection headers, RequestBase requestBase)
		{
			List<string> keys = new List<string>();
			foreach (string key in headers.Keys)
			{
				keys.Add(key);
			}
			deserializeSystemResult(headers[Constants.SystemResultHeaderKey]);

			if (keys.Contains(Constants.ResponseUIDHeaderKey))
			{
				this.responseUID = new Guid(headers[Constants.ResponseUIDHeaderKey]);
			}
			else
			{
				this.responseUID = Guid.Empty;
			}
		}

		/// <summary>
		/// Adds to the specified headers collection all the key/value headers information from this object.
		/// Inheritors should call this base method to add all the base headers.
		/// </summary>
		/// <param name="headers"></param>
		public virtual void PutHeaders(NameValueCollection headers)
		{
			headers.Add(Constants.SystemResultHeaderKey, this.serializeSystemResult());
			headers.Add(Constants.ResponseUIDHeaderKey, Convert.ToString(this.responseUID));
		}

		/// <summary>
		/// Gets or sets the system result.
		/// </summary>
		/// <value>The system result.</value>
		public SystemResult SystemResult
		{
			get
			{
				return this.systemResult;
			}
			set
			{
				this.systemResult = value;
			}
		}
			
		/// <summary>
		/// Unique identifier of the response.
		/// </summary>
		Guid responseUID;
		
		/// <summary>
		/// Gets or sets the response UID.
		/// </summary>
		/// <value>The response UID.</value>
		public Guid ResponseUID
		{
			get
			{
				return this.responseUID;
			}
			set
			{
				this.responseUID = value;
			}
		}

		/// <summary>
		/// Creates based of the httpResponse and the requestBase.
		/// </summary>
		/// <param name="httpResponse"></param>
		/// <param name="requestBase"></param>
		/// <returns></returns>
		internal static ResponseHeaders Create(HttpResponse httpResponse, RequestBase requestBase)
		{
			return (ResponseHeaders)Activator.CreateInstance(requestBase.ResponseType, httpResponse.Headers, requestBase);
		}
	}
}
