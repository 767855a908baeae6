/*
 * Internal delegate that maps a day and a Schedule to a list of DateTime values.
 */
using System;
using System.Collections.Generic;
using Pelridor.Client.Common.Entities;
namespace Pelridor.Client.ClientService.Managers
{
    internal delegate List<DateTime> GetDayStartTimeMapDelegate(DateTime day, Schedule schedule);
}
