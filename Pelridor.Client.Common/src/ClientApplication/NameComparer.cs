using System;
using Pelridor.Client.Common.Entities;

namespace Pelridor.Client.ClientApplication
{
	/// <summary>
	/// Defaults to ascending; descending order is made by swapping the operands rather than
	/// negating the result.
	/// </summary>
	class NameComparer : IOrderedComparer<BackupSet>
	{
		private bool ascending = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="NameComparer"/> class.
		/// </summary>
		public NameComparer() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="NameComparer"/> class.
		/// </summary>
		public NameComparer(bool ascending)
		{
			this.ascending = ascending;
		}

		/// <summary>
		/// Gets or sets the sort order.
		/// </summary>
		/// <value>The sort order.</value>
		public bool Ascending
		{
			get { return ascending; }
			set { ascending = value; }
		}

		/// <summary>
		/// Compares the specified x.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <returns></returns>
		public int Compare(BackupSet x, BackupSet y)
		{
			// Case is ignored, so "Docs" and "docs" compare equal; a null name sorts before any
			// non-null name.
			return StringComparer.OrdinalIgnoreCase.Compare(ascending ? x.Name : y.Name, ascending ? y.Name : x.Name);
		}
	}
}
