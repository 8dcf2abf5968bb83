using System;
using Mono.Data.Sqlite;

namespace QuaraNix
{
	/// <summary>
	/// SQL function distance(lat1, lon1, lat2, lon2): the great-circle distance in km between two
	/// points. Text arguments are read with the current culture, as the queries write them.
	/// </summary>
	[SqliteFunction (Name = "distance", Arguments = 4, FuncType = FunctionType.Scalar)]
	public class Distanza : SqliteFunction
	{
		public override object Invoke (object[] args)
		{
			if (args [0] == null || args [0] is DBNull || args [1] == null || args [1] is DBNull)
				return null;
			double lat1 = Convert.ToDouble (args [0]) * Math.PI / 180, lon1 = Convert.ToDouble (args [1]) * Math.PI / 180;
			double lat2 = Convert.ToDouble (args [2]) * Math.PI / 180, lon2 = Convert.ToDouble (args [3]) * Math.PI / 180;
			double a = Math.Pow (Math.Sin ((lat2 - lat1) / 2), 2) + Math.Cos (lat1) * Math.Cos (lat2) * Math.Pow (Math.Sin ((lon2 - lon1) / 2), 2);
			return 6371 * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a));
		}
	}
}
