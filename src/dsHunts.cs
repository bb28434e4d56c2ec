/*
 * Builds a data set with one Hunts table of five columns, with the string lengths capped. The
 * primary key is HuntDate alone, so no two hunts may share a date, even in different states.
 */
namespace Ch5_Turkey_Hunts
{
	using System;
	using System.Data;

	// Data set of the Hunts table, keyed on the hunt date
	public class dsHunts : System.Data.DataSet
	{
		public dsHunts()
		{
			DataTable table = this.Tables.Add("Hunts");
			table.Columns.Add("Host", typeof(string)).MaxLength = 50;
			DataColumn huntDate = table.Columns.Add("HuntDate", typeof(DateTime));
			table.Columns.Add("Outfitter", typeof(bool)).DefaultValue = false;
			table.Columns.Add("State", typeof(string)).MaxLength = 2;
			table.Columns.Add("TurkeyType", typeof(string)).MaxLength = 20;
			table.PrimaryKey = new DataColumn[] { huntDate };
		}
	}
}
