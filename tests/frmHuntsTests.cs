/*
 * Drives the hunts window through its controls, its menu and its message boxes, and checks what it
 * shows and what reaches the database. Each instance makes a random folder under the temp path and
 * makes it the current directory, so the TurkeyHunts.mdb that the window and AddHunt share is new
 * for every test. AddHunt seeds rows straight into SQLite, Choose, Click and Type act as a user
 * would, and Answer clicks through the message boxes that an action raises. Restart builds a new
 * window, so only what was written to the file survives it.
 */
namespace Ch5_Turkey_Hunts
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Windows.Forms;
	using Mono.Data.Sqlite;
	using Xunit;

	// Drives the window as Main creates it, each test in a folder of its own with its own database
	public class frmHuntsTests : IDisposable
	{
		private string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private frmHunts form;

		public frmHuntsTests()
		{
			Directory.CreateDirectory(this.folder);
			Environment.CurrentDirectory = this.folder;
			this.Restart();
		}

		public void Dispose()
		{
			this.form.Dispose();
			// The folder stops being the current directory before it is deleted with all its
			// files.
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(this.folder, true);
		}

		[Fact]
		public void StartListsTheStatesWithNothingChosenAndTheControlsLocked()
		{
			ComboBox state = this.Get<ComboBox>("cboState");
			Assert.Equal("Turkey Hunts", this.form.Text);
			// Fifty states are listed with Alabama first, but none is selected, so nothing is
			// shown and every button stays off.
			Assert.Equal(50, state.Items.Count);
			Assert.Equal("Alabama", state.GetItemText(state.Items[0]));
			Assert.Equal(-1, state.SelectedIndex);
			Assert.Equal("", state.Text);
			Assert.True(this.Get<TextBox>("txtDate").ReadOnly && this.Get<TextBox>("txtHost").ReadOnly);
			Assert.False(this.Get<ComboBox>("cboTurkey").Enabled || this.Get<CheckBox>("chkOutfitter").Enabled);
			foreach (string name in new string[] { "btnAdd", "btnEdit", "btnSave", "btnDelete", "btnPrevious", "btnNext", "btnExit" })
			{
				Assert.False(this.Get<Button>(name).Enabled, name);
			}

			// Even with btnExit disabled, the first item of the first menu still closes the
			// window.
			this.form.Menu.MenuItems[0].MenuItems[0].PerformClick();
			Assert.True(this.form.IsDisposed);
		}

		[Fact]
		public void ChoosingAStateShowsItsFirstHuntAndAStateWithNoneShowsEmptyFields()
		{
			// Every seeded hunt gets Rio and an outfitter, and the checks on cboTurkey and
			// chkOutfitter below depend on that.
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.AddHunt("TX", "2026-04-02", "Bob");
			this.AddHunt("OK", "2026-04-03", "Cy");
			this.Choose("Texas");
			Assert.Equal("TX", this.Get<ComboBox>("cboState").SelectedValue);
			Assert.Equal(new DateTime(2026, 4, 1), DateTime.Parse(this.Get<TextBox>("txtDate").Text));
			Assert.Equal("Ann", this.Get<TextBox>("txtHost").Text);
			Assert.Equal("Rio", this.Get<ComboBox>("cboTurkey").Text);
			Assert.True(this.Get<CheckBox>("chkOutfitter").Checked);
			Assert.True(this.Get<Button>("btnEdit").Enabled && this.Get<Button>("btnNext").Enabled);

			// Changes are offered for saving before another state is shown
			this.EditHost("Kept");
			Assert.Equal("Save Changes", this.Answer(delegate { this.Choose("Ohio"); }, "Yes"));
			// Ohio has no hunts, so every field is empty and the record label reads No records.
			Assert.Equal("", this.Get<TextBox>("txtDate").Text + this.Get<TextBox>("txtHost").Text + this.Get<ComboBox>("cboTurkey").Text);
			Assert.False(this.Get<CheckBox>("chkOutfitter").Checked);
			Assert.Equal("No records", this.Get<Label>("lblRecordInfo").Text);
			this.Choose("Texas");
			this.AssertRecord("Kept", "Record 1 of 2");
		}

		[Fact]
		public void PreviousAndNextStepThroughTheHuntsAndStopAtBothEnds()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.AddHunt("TX", "2026-04-02", "Bob");
			this.AddHunt("TX", "2026-04-03", "Cy");
			this.Choose("Texas");
			// Previous on the first hunt stays there, as Next on the last hunt does below.
			this.Click("btnPrevious");
			this.AssertRecord("Ann", "Record 1 of 3");
			this.Click("btnNext");
			this.AssertRecord("Bob", "Record 2 of 3");
			this.Click("btnNext");
			this.Click("btnNext");
			this.AssertRecord("Cy", "Record 3 of 3");
			this.Click("btnPrevious");
			this.AssertRecord("Bob", "Record 2 of 3");
		}

		[Fact]
		public void AddedHuntIsSavedUnderTheChosenState()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.Choose("Texas");
			this.Click("btnAdd");
			Assert.Equal("&Cancel", this.Get<Button>("btnAdd").Text);
			Assert.False(this.Get<TextBox>("txtDate").ReadOnly);
			this.Type("txtDate", "5/1/2026");
			this.Type("txtHost", "New");
			this.Type("cboTurkey", "Merriam");
			// The box takes the focus first, so the edit in cboTurkey is left as a user's click
			// would leave it.
			this.Get<CheckBox>("chkOutfitter").Focus();
			this.Get<CheckBox>("chkOutfitter").Checked = true;
			this.Click("btnSave");
			this.AssertRecord("New", "Record 2 of 2");

			// Closing asks whether to save, and Yes writes the data set to the file, as the
			// restart below proves.
			Assert.Equal("Save Changes", this.Answer(new MethodInvoker(this.form.Close), "Yes"));
			this.Restart();
			this.Choose("Texas");
			// After a restart Texas opens on Ann again, so Next is needed to reach the new hunt.
			this.Click("btnNext");
			this.AssertRecord("New", "Record 2 of 2");
			Assert.Equal("Merriam", this.Get<ComboBox>("cboTurkey").Text);
			Assert.True(this.Get<CheckBox>("chkOutfitter").Checked);
		}

		[Fact]
		public void CancelDropsTheNewHuntAndATakenDateIsRefused()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.Choose("Texas");
			this.Click("btnAdd");
			this.Type("txtHost", "Dropped");
			this.Click("btnAdd");
			Assert.Equal("&Add", this.Get<Button>("btnAdd").Text);
			this.AssertRecord("Ann", "Record 1 of 1");

			this.Click("btnAdd");
			// Ann already has this date, and the Hunts table is keyed on the date, so the data set
			// refuses the row.
			this.Type("txtDate", "4/1/2026");
			this.Type("txtHost", "Twice");
			Assert.Equal("Save Changes to Dataset Error", this.Answer(delegate { this.Click("btnSave"); }, "OK"));
		}

		[Fact]
		public void EditIsKeptBySaveAndUndoneByCancel()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.Choose("Texas");
			this.Click("btnEdit");
			Assert.False(this.Get<TextBox>("txtHost").ReadOnly);
			this.Type("txtHost", "Kept");
			this.Click("btnSave");
			Assert.True(this.Get<TextBox>("txtHost").ReadOnly);
			this.AssertRecord("Kept", "Record 1 of 1");

			this.Click("btnEdit");
			this.Type("txtHost", "Undone");
			// During an edit, Add also acts as Cancel and brings back the saved host.
			this.Click("btnAdd");
			this.AssertRecord("Kept", "Record 1 of 1");
		}

		[Fact]
		public void DeleteAsksAndYesRemovesTheHuntFromTheDatabase()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.AddHunt("TX", "2026-04-02", "Bob");
			this.Choose("Texas");
			Assert.Equal("Confirm Deletion", this.Answer(delegate { this.Click("btnDelete"); }, "No"));
			this.AssertRecord("Ann", "Record 1 of 2");
			this.Answer(delegate { this.Click("btnDelete"); }, "Yes");
			this.AssertRecord("Bob", "Record 1 of 1");

			// The restart shows that Yes removed Ann from the file, not only from the screen.
			this.Restart();
			this.Choose("Texas");
			this.AssertRecord("Bob", "Record 1 of 1");
		}

		[Fact]
		public void ExitWithYesWritesTheChanges()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.Choose("Texas");
			this.EditHost("Saved");
			Assert.Equal("Save Changes", this.Answer(delegate { this.Click("btnExit"); }, "Yes"));
			Assert.True(this.form.IsDisposed);

			this.Restart();
			this.Choose("Texas");
			this.AssertRecord("Saved", "Record 1 of 1");
		}

		[Fact]
		public void ExitWithNoLeavesTheDatabaseAndADatabaseErrorIsShown()
		{
			this.AddHunt("TX", "2026-04-01", "Ann");
			this.Choose("Texas");
			this.EditHost("Lost");
			// Exit from the menu with No closes without writing, so the restart finds Ann
			// unchanged.
			this.Answer(new MethodInvoker(this.form.Menu.MenuItems[0].MenuItems[0].PerformClick), "No");
			this.Restart();
			this.Choose("Texas");
			this.AssertRecord("Ann", "Record 1 of 1");

			// Another state's hunt already has the date
			this.Choose("Ohio");
			this.Click("btnAdd");
			this.Type("txtDate", "4/1/2026");
			// Saving to the data set raises no box here; the clash with the Texas hunt shows only
			// when the database is written.
			this.Click("btnSave");
			// The hunt that could not be saved stays on screen
			Assert.Equal("Save Changes, Database Update Error", this.Answer(delegate { this.Choose("Texas"); }, "Yes", "OK"));
			Assert.Equal("OH", this.Get<ComboBox>("cboState").SelectedValue);
			Assert.Equal("Save Changes, Database Update Error", this.Answer(new MethodInvoker(this.form.Close), "Yes", "OK"));
			// Closing fails the same way, and the window stays open on the unsaved hunt, whose
			// host was never typed.
			Assert.False(this.form.IsDisposed);
			this.AssertRecord("", "Record 1 of 1");
		}

		private void Restart()
		{
			if (this.form != null)
			{
				this.form.Dispose();
			}
			this.form = new frmHunts();
			this.form.Show();
			// Lets the queued messages of showing run, so the window is ready before a test reads
			// it.
			Application.DoEvents();
		}

		private void AddHunt(string state, string date, string host)
		{
			// Opens the same relative file as the window, directly through SQLite, with the ?
			// parameters bound by position.
			using (SqliteConnection connection = new SqliteConnection("Data Source=TurkeyHunts.mdb"))
			{
				connection.Open();
				SqliteCommand command = new SqliteCommand("INSERT INTO Hunts (Host, HuntDate, Outfitter, State, TurkeyType) VALUES (?, ?, ?, ?, ?)", connection);
				foreach (object value in new object[] { host, DateTime.Parse(date), true, state, "Rio" })
				{
					command.Parameters.Add(new SqliteParameter { Value = value });
				}
				command.ExecuteNonQuery();
			}
		}

		private T Get<T>(string name) where T : Control
		{
			return (T)this.form.Controls.Find(name, true)[0];
		}

		private void Choose(string stateName)
		{
			ComboBox state = this.Get<ComboBox>("cboState");
			state.SelectedIndex = state.FindStringExact(stateName);
		}

		// Typed as a user does: the field has the focus, and the next click takes it away
		private void Type(string name, string text)
		{
			Control control = this.Get<Control>(name);
			control.Focus();
			control.Text = text;
		}

		private void Click(string name)
		{
			Button button = this.Get<Button>(name);
			// Focus moves first, as it does with a mouse, so the field being typed in is left
			// before the click runs.
			button.Focus();
			button.PerformClick();
		}

		private void EditHost(string host)
		{
			// Edits and saves to the data set only; the file changes only when a later save
			// question is answered Yes.
			this.Click("btnEdit");
			this.Type("txtHost", host);
			this.Click("btnSave");
		}

		private void AssertRecord(string host, string recordInfo)
		{
			Assert.Equal(host, this.Get<TextBox>("txtHost").Text);
			Assert.Equal(recordInfo, this.Get<Label>("lblRecordInfo").Text);
		}

		// Runs the action, answers the message boxes that it shows in turn, and returns their captions
		private string Answer(MethodInvoker action, params string[] buttons)
		{
			List<string> captions = new List<string>();
			Timer timer = new Timer();
			// A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
			// loop of each message box that the action opens.
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms)
				{
					foreach (Control button in box.Controls)
					{
						// Each tick presses at most one button: the next expected one, in a window
						// other than the test form; it then records that window's caption.
						if (box != this.form && captions.Count < buttons.Length && button.Text == buttons[captions.Count])
						{
							captions.Add(box.Text);
							((Button)button).PerformClick();
							return;
						}
					}
				}
			};
			timer.Start();
			// Blocks until the action returns, which is after its last message box closes; with no
			// box, the list of captions stays empty.
			action();
			timer.Dispose();
			return string.Join(", ", captions);
		}
	}
}
