/*
 * Abstract base for requests scoped to one share: it adds a required ShareUID that serializes
 * ahead of any member a subclass declares.
 */
using System;
using System.Runtime.Serialization;

namespace Pelridor.Common.Functionality.Repository.Sharing
{
	[DataContract]
	public abstract class RequestBriefcaseShare : Request
	{
		[DataMember(IsRequired = true, Order = 0)]
		public Guid ShareUID 
        { 
            get; 
            set; 
        }

        #region Construction

        protected RequestBriefcaseShare()
        {
        }

        #endregion
    }
}
