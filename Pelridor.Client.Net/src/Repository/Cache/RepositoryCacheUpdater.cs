/*
 * Brings a SQLite cache database forward from an older schema version by running a fixed chain of
 * update scripts and logging each step. Update is the entry point, and the private update runs and
 * logs one step.
 */
using System;
using Pelridor.Common.SQLite;
using Pelridor.Properties;
using NLog;

namespace Pelridor.Client.Net.Repository.Cache
{
	internal static class RepositoryCacheUpdater
	{
		private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();

		private static void update(string queryFormat, Version currentVersion,
			Version targetVersion, SQLiteDatabase cacheDatabase)
		{
			// string.Format places targetVersion's text in the script's placeholder, so each
			// script receives the version it moves to.
			cacheDatabase.ExecuteNonQuery(string.Format(queryFormat, targetVersion));
			// The log entry is written only after the script ran; if ExecuteNonQuery throws, the
			// chain stops there and later steps are skipped.
			nlogger.Info(GlobalResources.CacheDatabaseUpdatedFormat, currentVersion, targetVersion);
		}

		/// <summary>
		/// Each branch advances currentVersion after its script, so the next branch fires as well:
		/// a database at RedOctober runs all five scripts in order, one at Heat runs only the last,
		/// and one at Braveheart or any unlisted version runs none.
		/// </summary>
		public static void Update(SQLiteDatabase cacheDatabase, Version currentVersion)
		{
			if (currentVersion == Constants.CacheDatabaseVersionRedOctober)
			{
				update(GlobalScripts.RedOctoberToSkyfallUpdateQueryFormat,
					currentVersion, Constants.CacheDatabaseVersionSkyfall, cacheDatabase);
				currentVersion = Constants.CacheDatabaseVersionSkyfall;
			}

			if (currentVersion == Constants.CacheDatabaseVersionSkyfall)
			{
				update(GlobalScripts.SkyfallToDieHardUpdateQueryFormat,
					currentVersion, Constants.CacheDatabaseVersionDieHard, cacheDatabase);
				currentVersion = Constants.CacheDatabaseVersionDieHard;
			}

			if (currentVersion == Constants.CacheDatabaseVersionDieHard)
			{
				update(GlobalScripts.DieHardToHeatUpdateQueryFormat,
					currentVersion, Constants.CacheDatabaseVersionHeat, cacheDatabase);
				currentVersion = Constants.CacheDatabaseVersionHeat;
			}

			if (currentVersion == Constants.CacheDatabaseVersionHeat)
			{
				update(GlobalScripts.HeatToShawshankRedemptionUpdateQueryFormat,
					currentVersion, Constants.CacheDatabaseVersionShawshankRedemption, cacheDatabase);
				currentVersion = Constants.CacheDatabaseVersionShawshankRedemption;
			}

			if (currentVersion == Constants.CacheDatabaseVersionShawshankRedemption)
			{
				update(GlobalScripts.ShawshankRedemptionToBraveheartUpdateQueryFormat,
					currentVersion, Constants.CacheDatabaseVersionBraveheart, cacheDatabase);
				currentVersion = Constants.CacheDatabaseVersionBraveheart;
			}
		}
	}
}
