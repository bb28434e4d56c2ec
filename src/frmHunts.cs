/*
 * Shows turkey hunt records for one state at a time from a Jet (Access) database and lets the user
 * add, edit and delete them. On load the states list fills a combo box, and picking a state fills
 * the hunt dataset through a select filtered by state. The bound text boxes, turkey combo and
 * check box then follow the binding manager's position. Add, Edit and Save change only the
 * in-memory dataset. Rows reach the database through saveit, which runs right after a delete, or
 * when the user agrees to save before closing or before switching to another state. Navigation and
 * update buttons stay disabled until a state is chosen.
 */
namespace Ch5_Turkey_Hunts
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Runtime.CompilerServices;

	public class frmHunts : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Label _Label2;
		private System.Data.OleDb.OleDbCommand _OleDbInsertCommand2;
		private System.Windows.Forms.ComboBox _cboStateCode;
		private System.Windows.Forms.Button _btnDelete;
		private System.Windows.Forms.Button _btnExit;
		private System.Windows.Forms.Button _btnSave;
		private System.Data.OleDb.OleDbCommand _OleDbSelectCommand1;
		private System.Windows.Forms.Button _btnEdit;
		private dsHunts _DsHunts1;
		private System.Windows.Forms.Button _btnAdd;
		private System.Data.OleDb.OleDbCommand _OleDbDeleteCommand1;
		private System.Windows.Forms.ComboBox _cboState;
		private System.Windows.Forms.GroupBox _grpUpdate;
		private System.Data.OleDb.OleDbCommand _OleDbUpdateCommand1;
		private System.Data.OleDb.OleDbCommand _OleDbDeleteCommand2;
		private System.Data.OleDb.OleDbCommand _OleDbInsertCommand1;
		private System.Data.OleDb.OleDbCommand _OleDbSelectCommand2;
		private dsStates _DsStates1;
		private System.Data.OleDb.OleDbDataAdapter _daHunts;
		private System.Windows.Forms.MenuItem _mnuFileExit;
		private System.Data.OleDb.OleDbDataAdapter _daStates;
		private System.Data.OleDb.OleDbConnection _conHunts;
		private System.Windows.Forms.CheckBox _chkOutfitter;
		private System.Windows.Forms.ComboBox _cboTurkey;
		private System.Windows.Forms.Label _Label4;
		private System.Windows.Forms.TextBox _txtHost;
		private System.Windows.Forms.Label _Label3;
		private System.Windows.Forms.TextBox _txtDate;
		private System.Windows.Forms.Button _btnNext;
		private System.Windows.Forms.GroupBox _grpNavigation;
		private System.Windows.Forms.Button _btnPrevious;
		private System.Data.OleDb.OleDbCommand _OleDbUpdateCommand2;
		private System.Windows.Forms.MenuItem _mnuFile;
		private System.Windows.Forms.Label _lblRecordInfo;
		private System.Windows.Forms.MainMenu _MainMenu1;
		/// <summary>
		/// Currency manager for the Hunts table of DsHunts1. Its Position is the row shown in the
		/// bound controls, and its PositionChanged event drives the record label.
		/// </summary>
		private System.Windows.Forms.BindingManagerBase HuntBinder;
		/// <summary>
		/// Gate for cboState_SelectedIndexChanged. While false, selection changes made by code
		/// (filling the states list, clearing or restoring the selection) do not reload hunts.
		/// </summary>
		private bool mblnListLoaded;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the controls, bindings and the two adapters. The hunts update and delete commands
		/// match every original column value, so a row changed in the database since it was filled
		/// affects zero rows, and ADO.NET then raises DBConcurrencyException. OLE DB placeholders
		/// are positional, so each nullable column needs two original-value parameters, such as
		/// Original_Host and Original_Host1, one for "Host = ?" and one for "? IS NULL". The hunts
		/// select takes one State parameter, which cboState_SelectedIndexChanged sets before each
		/// fill.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboState = new System.Windows.Forms.ComboBox();
			this.DsStates1 = new Ch5_Turkey_Hunts.dsStates();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.DsHunts1 = new Ch5_Turkey_Hunts.dsHunts();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtHost = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboTurkey = new System.Windows.Forms.ComboBox();
			this.chkOutfitter = new System.Windows.Forms.CheckBox();
			this.conHunts = new System.Data.OleDb.OleDbConnection();
			this.daStates = new System.Data.OleDb.OleDbDataAdapter();
			this.OleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
			this.OleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
			this.OleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
			this.daHunts = new System.Data.OleDb.OleDbDataAdapter();
			this.OleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			this.OleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.OleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			this.btnNext = new System.Windows.Forms.Button();
			this.grpNavigation = new System.Windows.Forms.GroupBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.lblRecordInfo = new System.Windows.Forms.Label();
			this.MainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuFileExit = new System.Windows.Forms.MenuItem();
			this.grpUpdate = new System.Windows.Forms.GroupBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.cboStateCode = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.DsStates1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DsHunts1)).BeginInit();
			this.grpNavigation.SuspendLayout();
			this.grpUpdate.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(40, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "S&tate:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(16, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(32, 16);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "&Date:";
			// 
			// cboState
			// 
			this.cboState.DataSource = this.DsStates1.Tables["States"];
			this.cboState.DisplayMember = "StateName";
			this.cboState.Location = new System.Drawing.Point(56, 16);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size(104, 21);
			this.cboState.TabIndex = 2;
			this.cboState.ValueMember = "State";
			// 
			// DsStates1
			// 
			this.DsStates1.DataSetName = "dsStates";
			this.DsStates1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// txtDate
			// 
			this.txtDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DsHunts1, "Hunts.HuntDate"));
			this.txtDate.Location = new System.Drawing.Point(56, 48);
			this.txtDate.Name = "txtDate";
			this.txtDate.TabIndex = 3;
			this.txtDate.Text = "";
			// 
			// DsHunts1
			// 
			this.DsHunts1.DataSetName = "dsHunts";
			this.DsHunts1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(16, 80);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(32, 16);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "&Host:";
			// 
			// txtHost
			// 
			this.txtHost.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DsHunts1, "Hunts.Host"));
			this.txtHost.Location = new System.Drawing.Point(56, 80);
			this.txtHost.Name = "txtHost";
			this.txtHost.Size = new System.Drawing.Size(256, 20);
			this.txtHost.TabIndex = 5;
			this.txtHost.Text = "";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(168, 48);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(48, 16);
			this.Label4.TabIndex = 6;
			this.Label4.Text = "&Turkey:";
			// 
			// cboTurkey
			// 
			this.cboTurkey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DsHunts1, "Hunts.TurkeyType"));
			this.cboTurkey.DisplayMember = "Hunts.TurkeyType";
			this.cboTurkey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTurkey.Items.AddRange(new object[] {
														   "Eastern",
														   "Rio",
														   "Merriam",
														   "Osceola",
														   "Goulds"});
			this.cboTurkey.Location = new System.Drawing.Point(216, 48);
			this.cboTurkey.Name = "cboTurkey";
			this.cboTurkey.Size = new System.Drawing.Size(96, 21);
			this.cboTurkey.TabIndex = 7;
			this.cboTurkey.ValueMember = "Hunts.TurkeyType";
			// 
			// chkOutfitter
			// 
			this.chkOutfitter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.DsHunts1, "Hunts.Outfitter"));
			this.chkOutfitter.Location = new System.Drawing.Point(16, 112);
			this.chkOutfitter.Name = "chkOutfitter";
			this.chkOutfitter.Size = new System.Drawing.Size(136, 24);
			this.chkOutfitter.TabIndex = 8;
			this.chkOutfitter.Text = "Booked with outfitter?";
			// 
			// conHunts
			// 
			this.conHunts.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Lo" +
				"cking Mode=1;Data Source=\"C:\\Documents and Settings\\TALMERIO\\Desktop\\Ch5 Turkey Hunts\\bin\\TurkeyHunts" +
				".mdb\";Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:Sys" +
				"tem database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properti" +
				"es=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create Syste" +
				"m Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compact " +
				"Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactions=1";
			// 
			// daStates
			// 
			this.daStates.DeleteCommand = this.OleDbDeleteCommand2;
			this.daStates.InsertCommand = this.OleDbInsertCommand2;
			this.daStates.SelectCommand = this.OleDbSelectCommand1;
			this.daStates.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							   new System.Data.Common.DataTableMapping("Table", "States", new System.Data.Common.DataColumnMapping[] {
																																																		  new System.Data.Common.DataColumnMapping("StateName", "StateName"),
																																																		  new System.Data.Common.DataColumnMapping("State", "State")})});
			this.daStates.UpdateCommand = this.OleDbUpdateCommand2;
			// 
			// OleDbDeleteCommand2
			// 
			this.OleDbDeleteCommand2.CommandText = "DELETE FROM States WHERE (State = ?) AND (StateName = ? OR ? IS NULL AND StateNa" +
				"me IS NULL)";
			this.OleDbDeleteCommand2.Connection = this.conHunts;
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State", System.Data.OleDb.OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_StateName", System.Data.OleDb.OleDbType.VarWChar, 15, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "StateName", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_StateName1", System.Data.OleDb.OleDbType.VarWChar, 15, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "StateName", System.Data.DataRowVersion.Original, null));
			// 
			// OleDbInsertCommand2
			// 
			this.OleDbInsertCommand2.CommandText = "INSERT INTO States(StateName, State) VALUES (?, ?)";
			this.OleDbInsertCommand2.Connection = this.conHunts;
			this.OleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateName", System.Data.OleDb.OleDbType.VarWChar, 15, "StateName"));
			this.OleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 2, "State"));
			// 
			// OleDbSelectCommand1
			// 
			this.OleDbSelectCommand1.CommandText = "SELECT StateName, State FROM States";
			this.OleDbSelectCommand1.Connection = this.conHunts;
			// 
			// OleDbUpdateCommand2
			// 
			this.OleDbUpdateCommand2.CommandText = "UPDATE States SET StateName = ?, State = ? WHERE (State = ?) AND (StateName = ? O" +
				"R ? IS NULL AND StateName IS NULL)";
			this.OleDbUpdateCommand2.Connection = this.conHunts;
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("StateName", System.Data.OleDb.OleDbType.VarWChar, 15, "StateName"));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 2, "State"));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State", System.Data.OleDb.OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_StateName", System.Data.OleDb.OleDbType.VarWChar, 15, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "StateName", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_StateName1", System.Data.OleDb.OleDbType.VarWChar, 15, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "StateName", System.Data.DataRowVersion.Original, null));
			// 
			// daHunts
			// 
			this.daHunts.DeleteCommand = this.OleDbDeleteCommand1;
			this.daHunts.InsertCommand = this.OleDbInsertCommand1;
			this.daHunts.SelectCommand = this.OleDbSelectCommand2;
			this.daHunts.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							  new System.Data.Common.DataTableMapping("Table", "Hunts", new System.Data.Common.DataColumnMapping[] {
																																																	   new System.Data.Common.DataColumnMapping("Host", "Host"),
																																																	   new System.Data.Common.DataColumnMapping("HuntDate", "HuntDate"),
																																																	   new System.Data.Common.DataColumnMapping("Outfitter", "Outfitter"),
																																																	   new System.Data.Common.DataColumnMapping("State", "State"),
																																																	   new System.Data.Common.DataColumnMapping("TurkeyType", "TurkeyType")})});
			this.daHunts.UpdateCommand = this.OleDbUpdateCommand1;
			// 
			// OleDbDeleteCommand1
			// 
			this.OleDbDeleteCommand1.CommandText = "DELETE FROM Hunts WHERE (HuntDate = ?) AND (Host = ? OR ? IS NULL AND Host IS NUL" +
				"L) AND (Outfitter = ?) AND (State = ? OR ? IS NULL AND State IS NULL) AND (Turke" +
				"yType = ? OR ? IS NULL AND TurkeyType IS NULL)";
			this.OleDbDeleteCommand1.Connection = this.conHunts;
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HuntDate", System.Data.OleDb.OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host1", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Outfitter", System.Data.OleDb.OleDbType.Boolean, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Outfitter", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State", System.Data.OleDb.OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State1", System.Data.OleDb.OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType", System.Data.OleDb.OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType1", System.Data.OleDb.OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			// 
			// OleDbInsertCommand1
			// 
			this.OleDbInsertCommand1.CommandText = "INSERT INTO Hunts(Host, HuntDate, Outfitter, State, TurkeyType) VALUES (?, ?, ?," +
				" ?, ?)";
			this.OleDbInsertCommand1.Connection = this.conHunts;
			this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Host", System.Data.OleDb.OleDbType.VarWChar, 50, "Host"));
			this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.DBDate, 0, "HuntDate"));
			this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Outfitter", System.Data.OleDb.OleDbType.Boolean, 2, "Outfitter"));
			this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 2, "State"));
			this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("TurkeyType", System.Data.OleDb.OleDbType.VarWChar, 20, "TurkeyType"));
			// 
			// OleDbSelectCommand2
			// 
			this.OleDbSelectCommand2.CommandText = "SELECT Host, HuntDate, Outfitter, State, TurkeyType FROM Hunts WHERE (State = ?)";
			this.OleDbSelectCommand2.Connection = this.conHunts;
			this.OleDbSelectCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 2, "State"));
			// 
			// OleDbUpdateCommand1
			// 
			this.OleDbUpdateCommand1.CommandText = @"UPDATE Hunts SET Host = ?, HuntDate = ?, Outfitter = ?, State = ?, TurkeyType = ? WHERE (HuntDate = ?) AND (Host = ? OR ? IS NULL AND Host IS NULL) AND (Outfitter = ?) AND (State = ? OR ? IS NULL AND State IS NULL) AND (TurkeyType = ? OR ? IS NULL AND TurkeyType IS NULL)";
			this.OleDbUpdateCommand1.Connection = this.conHunts;
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Host", System.Data.OleDb.OleDbType.VarWChar, 50, "Host"));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.DBDate, 0, "HuntDate"));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Outfitter", System.Data.OleDb.OleDbType.Boolean, 2, "Outfitter"));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.VarWChar, 2, "State"));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("TurkeyType", System.Data.OleDb.OleDbType.VarWChar, 20, "TurkeyType"));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HuntDate", System.Data.OleDb.OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host1", System.Data.OleDb.OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Outfitter", System.Data.OleDb.OleDbType.Boolean, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Outfitter", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State", System.Data.OleDb.OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State1", System.Data.OleDb.OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType", System.Data.OleDb.OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType1", System.Data.OleDb.OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(88, 16);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(64, 23);
			this.btnNext.TabIndex = 9;
			this.btnNext.Text = "&Next";
			// 
			// grpNavigation
			// 
			this.grpNavigation.Controls.Add(this.btnExit);
			this.grpNavigation.Controls.Add(this.btnPrevious);
			this.grpNavigation.Controls.Add(this.btnNext);
			this.grpNavigation.Location = new System.Drawing.Point(16, 208);
			this.grpNavigation.Name = "grpNavigation";
			this.grpNavigation.Size = new System.Drawing.Size(240, 48);
			this.grpNavigation.TabIndex = 10;
			this.grpNavigation.TabStop = false;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(168, 16);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(64, 23);
			this.btnExit.TabIndex = 11;
			this.btnExit.Text = "E&xit";
			// 
			// btnPrevious
			// 
			this.btnPrevious.Location = new System.Drawing.Point(8, 16);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(64, 24);
			this.btnPrevious.TabIndex = 10;
			this.btnPrevious.Text = "&Previous";
			// 
			// lblRecordInfo
			// 
			this.lblRecordInfo.Location = new System.Drawing.Point(168, 120);
			this.lblRecordInfo.Name = "lblRecordInfo";
			this.lblRecordInfo.Size = new System.Drawing.Size(136, 16);
			this.lblRecordInfo.TabIndex = 11;
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuFile});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuFileExit});
			this.mnuFile.Text = "&File";
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Index = 0;
			this.mnuFileExit.Text = "E&xit";
			// 
			// grpUpdate
			// 
			this.grpUpdate.Controls.Add(this.btnDelete);
			this.grpUpdate.Controls.Add(this.btnSave);
			this.grpUpdate.Controls.Add(this.btnEdit);
			this.grpUpdate.Controls.Add(this.btnAdd);
			this.grpUpdate.Location = new System.Drawing.Point(16, 152);
			this.grpUpdate.Name = "grpUpdate";
			this.grpUpdate.Size = new System.Drawing.Size(320, 48);
			this.grpUpdate.TabIndex = 12;
			this.grpUpdate.TabStop = false;
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(248, 16);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(64, 23);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "&Delete";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(168, 16);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(64, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "&Save";
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(88, 17);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(64, 23);
			this.btnEdit.TabIndex = 1;
			this.btnEdit.Text = "&Edit";
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(8, 16);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(64, 23);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "&Add";
			// 
			// cboStateCode
			// 
			this.cboStateCode.DataSource = this.DsHunts1;
			this.cboStateCode.DisplayMember = "Hunts.State";
			this.cboStateCode.Location = new System.Drawing.Point(176, 16);
			this.cboStateCode.Name = "cboStateCode";
			this.cboStateCode.Size = new System.Drawing.Size(64, 21);
			this.cboStateCode.TabIndex = 13;
			this.cboStateCode.Visible = false;
			this.cboStateCode.ValueMember = "Hunts.State";
			// 
			// frmHunts
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 273);
			this.Controls.Add(this.cboStateCode);
			this.Controls.Add(this.grpUpdate);
			this.Controls.Add(this.lblRecordInfo);
			this.Controls.Add(this.grpNavigation);
			this.Controls.Add(this.chkOutfitter);
			this.Controls.Add(this.cboTurkey);
			this.Controls.Add(this.txtHost);
			this.Controls.Add(this.txtDate);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.cboState);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Menu = this.MainMenu1;
			this.Name = "frmHunts";
			this.Text = "Turkey Hunts";
			((System.ComponentModel.ISupportInitialize)(this.DsStates1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DsHunts1)).EndInit();
			this.grpNavigation.ResumeLayout(false);
			this.grpUpdate.ResumeLayout(false);
			this.ResumeLayout(false);

		}


		internal virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Label1 != null)
				{
				}
				this._Label1 = value;
				if (this._Label1 != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return this._Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Label2 != null)
				{
				}
				this._Label2 = value;
				if (this._Label2 != null)
				{
				}
			}
		}

		/// <summary>
		/// The setter moves the SelectedIndexChanged subscription from the old combo to the new
		/// one, so the assignment in InitializeComponent is what hooks up the handler.
		/// </summary>
		internal virtual System.Windows.Forms.ComboBox cboState
		{
			get
			{
				return this._cboState;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._cboState != null)
				{
					this._cboState.SelectedIndexChanged -= new System.EventHandler(this.cboState_SelectedIndexChanged);
				}
				this._cboState = value;
				if (this._cboState != null)
				{
					this._cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox txtDate
		{
			get
			{
				return this._txtDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._txtDate != null)
				{
				}
				this._txtDate = value;
				if (this._txtDate != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label3
		{
			get
			{
				return this._Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Label3 != null)
				{
				}
				this._Label3 = value;
				if (this._Label3 != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox txtHost
		{
			get
			{
				return this._txtHost;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._txtHost != null)
				{
				}
				this._txtHost = value;
				if (this._txtHost != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label4
		{
			get
			{
				return this._Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Label4 != null)
				{
				}
				this._Label4 = value;
				if (this._Label4 != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cboTurkey
		{
			get
			{
				return this._cboTurkey;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._cboTurkey != null)
				{
				}
				this._cboTurkey = value;
				if (this._cboTurkey != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.CheckBox chkOutfitter
		{
			get
			{
				return this._chkOutfitter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._chkOutfitter != null)
				{
				}
				this._chkOutfitter = value;
				if (this._chkOutfitter != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbConnection conHunts
		{
			get
			{
				return this._conHunts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._conHunts != null)
				{
				}
				this._conHunts = value;
				if (this._conHunts != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbDataAdapter daStates
		{
			get
			{
				return this._daStates;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._daStates != null)
				{
				}
				this._daStates = value;
				if (this._daStates != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbDataAdapter daHunts
		{
			get
			{
				return this._daHunts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._daHunts != null)
				{
				}
				this._daHunts = value;
				if (this._daHunts != null)
				{
				}
			}
		}

		internal virtual dsStates DsStates1
		{
			get
			{
				return this._DsStates1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._DsStates1 != null)
				{
				}
				this._DsStates1 = value;
				if (this._DsStates1 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbSelectCommand2
		{
			get
			{
				return this._OleDbSelectCommand2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbSelectCommand2 != null)
				{
				}
				this._OleDbSelectCommand2 = value;
				if (this._OleDbSelectCommand2 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbInsertCommand1
		{
			get
			{
				return this._OleDbInsertCommand1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbInsertCommand1 != null)
				{
				}
				this._OleDbInsertCommand1 = value;
				if (this._OleDbInsertCommand1 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbUpdateCommand1
		{
			get
			{
				return this._OleDbUpdateCommand1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbUpdateCommand1 != null)
				{
				}
				this._OleDbUpdateCommand1 = value;
				if (this._OleDbUpdateCommand1 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbDeleteCommand1
		{
			get
			{
				return this._OleDbDeleteCommand1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbDeleteCommand1 != null)
				{
				}
				this._OleDbDeleteCommand1 = value;
				if (this._OleDbDeleteCommand1 != null)
				{
				}
			}
		}

		internal virtual dsHunts DsHunts1
		{
			get
			{
				return this._DsHunts1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._DsHunts1 != null)
				{
				}
				this._DsHunts1 = value;
				if (this._DsHunts1 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbSelectCommand1
		{
			get
			{
				return this._OleDbSelectCommand1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbSelectCommand1 != null)
				{
				}
				this._OleDbSelectCommand1 = value;
				if (this._OleDbSelectCommand1 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbInsertCommand2
		{
			get
			{
				return this._OleDbInsertCommand2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbInsertCommand2 != null)
				{
				}
				this._OleDbInsertCommand2 = value;
				if (this._OleDbInsertCommand2 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbUpdateCommand2
		{
			get
			{
				return this._OleDbUpdateCommand2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbUpdateCommand2 != null)
				{
				}
				this._OleDbUpdateCommand2 = value;
				if (this._OleDbUpdateCommand2 != null)
				{
				}
			}
		}

		internal virtual System.Data.OleDb.OleDbCommand OleDbDeleteCommand2
		{
			get
			{
				return this._OleDbDeleteCommand2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._OleDbDeleteCommand2 != null)
				{
				}
				this._OleDbDeleteCommand2 = value;
				if (this._OleDbDeleteCommand2 != null)
				{
				}
			}
		}

		/// <summary>
		/// As with the other button properties, assigning a button detaches Click from the previous
		/// instance and attaches btnNext_Click to the new one, so a handler is never wired twice.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnNext
		{
			get
			{
				return this._btnNext;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnNext != null)
				{
					this._btnNext.Click -= new System.EventHandler(this.btnNext_Click);
				}
				this._btnNext = value;
				if (this._btnNext != null)
				{
					this._btnNext.Click += new System.EventHandler(this.btnNext_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox grpNavigation
		{
			get
			{
				return this._grpNavigation;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._grpNavigation != null)
				{
				}
				this._grpNavigation = value;
				if (this._grpNavigation != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnPrevious
		{
			get
			{
				return this._btnPrevious;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnPrevious != null)
				{
					this._btnPrevious.Click -= new System.EventHandler(this.btnPrevious_Click);
				}
				this._btnPrevious = value;
				if (this._btnPrevious != null)
				{
					this._btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.Label lblRecordInfo
		{
			get
			{
				return this._lblRecordInfo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._lblRecordInfo != null)
				{
				}
				this._lblRecordInfo = value;
				if (this._lblRecordInfo != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.MainMenu MainMenu1
		{
			get
			{
				return this._MainMenu1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._MainMenu1 != null)
				{
				}
				this._MainMenu1 = value;
				if (this._MainMenu1 != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuFile
		{
			get
			{
				return this._mnuFile;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._mnuFile != null)
				{
				}
				this._mnuFile = value;
				if (this._mnuFile != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.MenuItem mnuFileExit
		{
			get
			{
				return this._mnuFileExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same pattern: the File > Exit item gets its Click handler when
				// InitializeComponent assigns it.
				if (this._mnuFileExit != null)
				{
					this._mnuFileExit.Click -= new System.EventHandler(this.mnuFileExit_Click);
				}
				this._mnuFileExit = value;
				if (this._mnuFileExit != null)
				{
					this._mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox grpUpdate
		{
			get
			{
				return this._grpUpdate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._grpUpdate != null)
				{
				}
				this._grpUpdate = value;
				if (this._grpUpdate != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnAdd
		{
			get
			{
				return this._btnAdd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnAdd != null)
				{
					this._btnAdd.Click -= new System.EventHandler(this.btnAdd_Click);
				}
				this._btnAdd = value;
				if (this._btnAdd != null)
				{
					this._btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnEdit
		{
			get
			{
				return this._btnEdit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnEdit != null)
				{
					this._btnEdit.Click -= new System.EventHandler(this.btnEdit_Click);
				}
				this._btnEdit = value;
				if (this._btnEdit != null)
				{
					this._btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnSave
		{
			get
			{
				return this._btnSave;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnSave != null)
				{
					this._btnSave.Click -= new System.EventHandler(this.btnSave_Click);
				}
				this._btnSave = value;
				if (this._btnSave != null)
				{
					this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnExit
		{
			get
			{
				return this._btnExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnExit != null)
				{
					this._btnExit.Click -= new System.EventHandler(this.btnExit_Click);
				}
				this._btnExit = value;
				if (this._btnExit != null)
				{
					this._btnExit.Click += new System.EventHandler(this.btnExit_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnDelete
		{
			get
			{
				return this._btnDelete;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnDelete != null)
				{
					this._btnDelete.Click -= new System.EventHandler(this.btnDelete_Click);
				}
				this._btnDelete = value;
				if (this._btnDelete != null)
				{
					this._btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.ComboBox cboStateCode
		{
			get
			{
				return this._cboStateCode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._cboStateCode != null)
				{
				}
				this._cboStateCode = value;
				if (this._cboStateCode != null)
				{
				}
			}
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment for its COM-based parts such as dialogs
		/// and the clipboard, hence STAThread on the entry point.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new frmHunts());
		}

		/// <summary>
		/// Load and Closing are subscribed here. The control handlers are wired by the property
		/// setters as InitializeComponent assigns each control.
		/// </summary>
		public frmHunts()
		{
			this.Load += new System.EventHandler(this.frmHunts_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmHunts_Closing);
			//This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only on an explicit Dispose, not from the
			// finalizer path.
			if (disposing)
			{
				if (!(this.components == null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}





		private void frmHunts_Load(object sender, System.EventArgs e)
		{
			// Replaces the connection string set in InitializeComponent with a relative Data
			// Source, so TurkeyHunts.mdb is looked up relative to the process's current directory.
			// This must happen before the first Fill opens the connection.
			this.conHunts.ConnectionString = "Provider=Microsoft.jet.OLEDB.4.0;Data Source=TurkeyHunts.mdb";

			// Fill dsStates
			this.daStates.Fill(this.DsStates1);
			// Position combo box
			this.cboState.SelectedIndex = -1;
			// Setting SelectedIndex to -1 and clearing Text leaves no state chosen, so no hunts
			// load until the user picks one.
			this.cboState.Text = "";
			// Only from here on do selection changes reload hunts. Filling the states list above
			// also moves the selection, which must not trigger a load.
			this.mblnListLoaded = true;
			this.LockControls();
			this.btnDelete.Enabled = false;
			this.DisableUpdates();
			this.DisableNavigation();

			// Follow the position of the hunt records
			this.HuntBinder = this.BindingContext[this.DsHunts1, "Hunts"];
			// Subscribed once. Later lookups through BindingContext with the same source and
			// member return this same manager, so the handler keeps firing after a state change.
			this.HuntBinder.PositionChanged += new System.EventHandler(this.Position_Changed);

			// Simulate position event to indicate position change
			this.Position_Changed(sender, e);
		}

		private void cboState_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Ignores selection changes made while loading or while restoring the previous state
			// below.
			if (this.mblnListLoaded == true)
			{
				// Check for unsaved changes before they are cleared, as on closing
				System.ComponentModel.CancelEventArgs saving = new System.ComponentModel.CancelEventArgs();
				// Reuses the closing check. Pending changes for the current state would be lost by
				// the Clear below, so the user is offered a save, and Cancel comes back true only
				// if the save left changes behind.
				this.frmHunts_Closing(sender, saving);
				// Stay with the state whose changes could not be saved
				if (saving.Cancel == true)
				{
					this.mblnListLoaded = false;
					// Puts the combo back on the state still loaded; the select parameter still
					// holds its code. The flag is dropped first so this selection change does not
					// re-enter the handler.
					this.cboState.SelectedValue = this.daHunts.SelectCommand.Parameters["State"].Value;
					this.mblnListLoaded = true;
					return;
				}
				// Clear dsHunts and fill with new data
				this.DsHunts1.Clear();
				// SelectedValue is the State column, because ValueMember is "State". The select
				// returns only hunts whose State equals it.
				this.daHunts.SelectCommand.Parameters["State"].Value = this.cboState.SelectedValue;
				// The fill adds rows as unchanged, so HasChanges is false right after a state
				// switch.
				this.daHunts.Fill(this.DsHunts1);

				// Reset binding
				this.HuntBinder = this.BindingContext[this.DsHunts1, "Hunts"];

				// Turn on constraint checking
				this.DsHunts1.EnforceConstraints = true;
				// Update and navigation buttons turn on only once a state's hunts are loaded.
				this.EnableUpdates();
				this.EnableNavigation();
			}
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			// Move to the previous record
			BindingManagerBase cmgr = this.HuntBinder;

			// The guard keeps the first record as the lower end. At Position 0 nothing moves.
			if (cmgr.Position > 0)
			{
				cmgr.Position = cmgr.Position - 1;
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Move to the next record
			BindingManagerBase cmgr = this.HuntBinder;
			// With Count 3 and Position 2, 2 < 2 fails, so the last record stays shown. With no
			// rows, 0 < -1 fails too.
			if (cmgr.Position < cmgr.Count - 1)
			{
				cmgr.Position = cmgr.Position + 1;
			}
		}

		/// <summary>
		/// Runs on every position change and is also called directly after load and after a cancel,
		/// so the label matches the rows left.
		/// </summary>
		private void Position_Changed(object sender, System.EventArgs e)
		{
			// Show the current record and the count
			if (this.HuntBinder.Count == 0)
			{
				// No hunt: empty fields
				this.lblRecordInfo.Text = "No records";
				// With no rows the bound controls are cleared here, so values from a previous
				// state's hunts do not stay on screen.
				this.txtDate.Text = "";
				this.txtHost.Text = "";
				this.cboTurkey.SelectedIndex = -1;
				this.chkOutfitter.Checked = false;
			}
			else
			{
				// Position is zero-based, so Position 0 of 3 rows shows "Record 1 of 3".
				this.lblRecordInfo.Text = "Record " + (this.HuntBinder.Position + 1) + " of " + this.HuntBinder.Count;
			}
		}

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Close the form
			this.Close();
		}

		/// <summary>
		/// Enabling the group box enables Previous, Next and Exit together.
		/// </summary>
		private void EnableNavigation()
		{
			this.grpNavigation.Enabled = true;
		}

		private void DisableNavigation()
		{
			this.grpNavigation.Enabled = false;
		}

		/// <summary>
		/// Also called from cboState_SelectedIndexChanged with its own CancelEventArgs. Answering
		/// No leaves Cancel false, so the form closes or the state switches and the unsaved rows
		/// are dropped.
		/// </summary>
		private void frmHunts_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Check for unsaved changes before closing
			if (this.DsHunts1.HasChanges() == true)
			{
				// Button2 makes No the default, so pressing Enter does not save.
				DialogResult result = MessageBox.Show("Do you wish to save changes to the Hunts table?", "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (result == DialogResult.Yes)
				{
					// saveit reports its own errors and does not rethrow. The dataset still having
					// changes afterwards is the only sign that the save failed, which sets Cancel.
					this.saveit();
					// Stay open when the changes could not be saved
					e.Cancel = this.DsHunts1.HasChanges();
				}
			}
		}

		private void DisableUpdates()
		{

			// Disable update buttons
			this.btnAdd.Enabled = false;
			// Leaves the user only the state combo and the menu until a state is loaded.
			this.btnEdit.Enabled = false;
			this.btnSave.Enabled = false;
			this.btnDelete.Enabled = false;

		}

		private void EnableUpdates()
		{

			// Enable update buttons
			this.btnAdd.Enabled = true;
			this.btnEdit.Enabled = true;
			this.btnSave.Enabled = true;
			this.btnDelete.Enabled = true;

		}

		/// <summary>
		/// Read-only view mode: fields show the current row but cannot be edited until Add or Edit
		/// unlocks them.
		/// </summary>
		private void LockControls()
		{

			// Lock text controls
			this.txtDate.ReadOnly = true;
			this.txtHost.ReadOnly = true;

			// Disable check box
			this.chkOutfitter.Enabled = false;

			// Lock combo box
			this.cboTurkey.Enabled = false;

		}

		private void saveit()
		{
			try
			{
				// Sends each added, modified or deleted row of Hunts through the matching insert,
				// update or delete command. The first failing row throws into the catch, and the
				// rows not yet sent keep their pending state.
				this.daHunts.Update(this.DsHunts1, "Hunts");
				// Marks every row unchanged after a successful update, so HasChanges turns false
				// and later closing checks do not prompt.
				this.DsHunts1.AcceptChanges();
			}
			catch (Exception exc)
			{
				// Swallows the error after showing it. Callers learn of the failure only through
				// HasChanges.
				MessageBox.Show("The following error occurred:  " + exc.Message, "Database Update Error");
			}
		}
		/// <summary>
		/// Edit mode for the current row. The navigation group is disabled alongside, so the user
		/// cannot leave a half-edited row.
		/// </summary>
		private void UnlockControls()
		{

			// Unlock text controls
			this.txtDate.ReadOnly = false;
			this.txtHost.ReadOnly = false;

			// Enable check box to allow updating
			this.chkOutfitter.Enabled = true;

			// Unlock combo box
			this.cboTurkey.Enabled = true;

		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The button text is the mode flag. "&Add" starts a new row, and any other text means
			// a pending add or edit, which this click cancels. btnEdit also sets "&Cancel", so the
			// else branch serves both.
			if (this.btnAdd.Text == "&Add")
			{
				// Set buttons for updating
				this.DisableNavigation();
				this.UnlockControls();
				// Commits any pending edit on the current row before AddNew moves to a new one.
				this.HuntBinder.EndCurrentEdit();
				this.btnEdit.Enabled = false;
				this.btnDelete.Enabled = false;
				this.btnSave.Enabled = true;
				// AddNew appends a row and moves Position to it. The row is not yet part of the
				// table until EndCurrentEdit in btnSave_Click.
				this.HuntBinder.AddNew();
				// The new hunt belongs to the state whose hunts are shown
				((DataRowView)this.HuntBinder.Current)["State"] = this.daHunts.SelectCommand.Parameters["State"].Value;
				// From now on the button cancels the new row.
				this.btnAdd.Text = "&Cancel";
				// Set focus to the date
				this.txtDate.Focus();
			}
			else
			{
				// Unlock the buttons
				this.btnAdd.Text = "&Add";
				// Returns to view mode.
				this.LockControls();
				this.EnableNavigation();
				this.btnEdit.Enabled = true;
				this.btnDelete.Enabled = true;
				this.btnSave.Enabled = false;
				// Drops the uncommitted new row, or restores the values kept by BeginEdit in
				// btnEdit_Click.
				this.HuntBinder.CancelCurrentEdit();
				// Called directly so the record label and the empty-table clearing reflect the
				// rows left after the cancel.
				this.Position_Changed(sender, e);
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Confirm delete
			DialogResult result = MessageBox.Show("Do you really wish to delete this record?", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			// No is the default button, so Enter keeps the record.
			if (result == DialogResult.Yes)
			{
				// Attempt the delete
				try
				{
					// Marks the current row deleted in the dataset and removes it from the bound
					// view. saveit then sends the delete to the database at once.
					this.HuntBinder.RemoveAt(this.HuntBinder.Position);
					this.saveit();
				}
				catch (Exception exc)
				{
					// Catches failures of the removal itself; database errors are already reported
					// inside saveit.
					MessageBox.Show("The following error occurred:  " + exc.Message, "Database Deletion Error");
				}
			}
		}

		/// <summary>
		/// Mirrors the Add branch but keeps the current row. Save or the Cancel text on btnAdd ends
		/// the edit.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			// Make field writable
			this.DisableNavigation();
			this.UnlockControls();
			// Set buttons for editing update
			this.btnDelete.Enabled = false;
			this.btnEdit.Enabled = false;
			// Only Save and Cancel stay available while editing.
			this.btnSave.Enabled = true;
			this.btnAdd.Text = "&Cancel";
			// Keep the old values for Cancel
			if (this.HuntBinder.Count > 0)
			{
				((IEditableObject)this.HuntBinder.Current).BeginEdit();
			}
			// Set focus to the date field
			this.txtDate.Focus();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Save changes
			try
			{
				// Commits the bound control values into the current DataRow only. The database is
				// written later, through saveit on delete, on closing, or before a state switch.
				this.HuntBinder.EndCurrentEdit();
			}
			catch (Exception exc)
			{
				// Controls stay unlocked and buttons unchanged, so the user can correct the values
				// or press Cancel.
				MessageBox.Show("The following error occurred:  " + exc.Message, "Save Changes to Dataset Error");
				// Keep the fields open to mend or cancel
				return;
			}
			// Back to view mode after a successful commit.
			this.LockControls();
			this.EnableNavigation();
			this.btnAdd.Text = "&Add";
			// Set the buttons
			this.btnEdit.Enabled = true;
			this.btnSave.Enabled = false;
			// Edit and Delete act on the current row again, and Save is off until the next add or
			// edit.
			this.btnDelete.Enabled = true;
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Closing raises frmHunts_Closing, which offers to save any uncommitted dataset
			// changes first.
			this.Close();
		}
	}
}
