/*
 * Builds a data set with one States table of full names and two-letter codes, keyed on the code so
 * that each code appears only once.
 */
namespace Ch5_Turkey_Hunts
{
	using System;
	using System.Data;

	// Data set of the States table
	public class dsStates : System.Data.DataSet
	{
		public dsStates()
		{
			DataTable table = this.Tables.Add("States");
			table.Columns.Add("StateName", typeof(string)).MaxLength = 15;
			DataColumn state = table.Columns.Add("State", typeof(string));
			state.MaxLength = 2;
			table.PrimaryKey = new DataColumn[] { state };
		}
	}
}
