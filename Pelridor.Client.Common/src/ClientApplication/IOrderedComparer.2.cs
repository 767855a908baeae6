/*
 * Generic comparer that adds a settable Ascending flag for the sort direction.
 */
using System.Collections.Generic;
using Pelridor.Client.Common;
using Pelridor.Client.Common.Entities;
using NLog;
using Pelridor.Client.Common.DynamicLoading;

namespace Pelridor.Client.ClientApplication
{
    interface IOrderedComparer<T> : IComparer<T>
    {
        bool Ascending { get; set; }
    }
}
