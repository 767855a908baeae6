using System.Collections.Generic;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication
{
	/// <summary>
	/// Defines an Ordered Comparer
	/// </summary>
	internal interface IOrderedComparer<T> : IComparer<T>
	{
		/// <summary>
		/// Gets or sets the sort order.
		/// </summary>
		/// <value>The sort order.</value>
		bool Ascending { get; set; }
	}
}
