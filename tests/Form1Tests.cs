/*
 * Tests drive the account form through its buttons and check the text files and controls it leaves
 * behind. Each test calls Start to write the user and port files and open a fresh form, then Fill
 * or direct Text changes to set fields. Click then presses a button and reports which message box,
 * if any, appeared. Dispose closes the form, and Start calls it too when a form is already open,
 * so each test can restart several times.
 */
namespace CreateUser
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using Xunit;

	public class Form1Tests : IDisposable
	{
		private const string Users = @"C:\WINDOWS\Webserver\Users.txt";
		private const string Ports = @"C:\WINDOWS\Webserver\Port.txt";
		private string m_sStartDir = Directory.GetCurrentDirectory();
		private Form1 form;

		public void Dispose()
		{
			form.Dispose();
			// Read the folder Start made before leaving it, then restore the start folder first,
			// because Windows refuses to delete the current directory.
			string dir = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(m_sStartDir);
			Directory.Delete(dir, true);
		}

		//Starts the program's form in a fresh working folder that holds the given files
		private void Start(string users, string ports)
		{
			if (form != null)
				Dispose();
			// A random name under the temp folder keeps each start apart from the previous one.
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			Directory.SetCurrentDirectory(dir);
			if (users != null)
				File.WriteAllText(Users, users);
			if (ports != null)
				File.WriteAllText(Ports, ports);
			form = new Form1();
			form.Show();
		}

		private Control Field(string name)
		{
			return form.Controls[name];
		}

		private void Fill(string user, string pass1, string pass2)
		{
			Field("cbUser").Text = user;
			Field("tbPass1").Text = pass1;
			Field("tbPass2").Text = pass2;
		}

		//Clicks the button and returns the caption of the message box it opened, closing it
		private string Click(string button)
		{
			// Stays null when no second form appears, which the tests read as "the button showed
			// no message box".
			string caption = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			// PerformClick blocks while a modal box is open, but the box's message loop still runs
			// this tick every 50 ms, so it can find and close any open form other than the main
			// one.
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open != form)
					{
						caption = open.Text;
						timer.Stop();
						open.Close();
						return;
					}
				}
			};
			timer.Start();
			((Button)Field(button)).PerformClick();
			// By now any box has closed; disposing stops the timer if no box ever appeared.
			timer.Dispose();
			return caption;
		}

		private string[] Items()
		{
			ComboBox cbUser = (ComboBox)Field("cbUser");
			// Copying into a string array lets Assert.Equal compare the whole list in order.
			string[] items = new string[cbUser.Items.Count];
			cbUser.Items.CopyTo(items, 0);
			return items;
		}

		[Fact]
		public void StartListsUsersAndMakesDefaultPorts()
		{
			Start("alice\npw1\nbob\npw2\n", null);
			Assert.Equal(new[] { "alice", "bob" }, Items());
			Assert.Equal(new[] { "80", "81", "5001" }, File.ReadAllLines(Ports));

			// An existing port file must be left byte for byte as it was.
			Start(null, "8080\n8081\n5002\n");
			Assert.Empty(Items());
			Assert.Equal("8080\n8081\n5002\n", File.ReadAllText(Ports));
		}

		[Fact]
		public void CreateAppendsAccountAndRefusesBadEntries()
		{
			Start("alice\npw1\n", null);
			Fill("", "", "");
			Assert.Equal("Login Error", Click("butOK"));
			Fill("bob", "pw2", "pw3");
			Assert.Equal("Password Error", Click("butOK"));
			Fill("bob", "", "");
			Assert.Equal("Password Error", Click("butOK"));
			Fill("alice", "pw2", "pw2");
			Assert.Equal("Duplicate Accounts", Click("butOK"));
			// A refused duplicate also clears all three fields, and the user file stays unchanged.
			Assert.Equal("", Field("cbUser").Text + Field("tbPass1").Text + Field("tbPass2").Text);
			Assert.Equal("alice\npw1\n", File.ReadAllText(Users));

			Fill("bob", "pw2", "pw2");
			Assert.Equal("Account created", Click("butOK"));
			Assert.Equal(new[] { "alice", "pw1", "bob", "pw2" }, File.ReadAllLines(Users));
			Assert.Equal(new[] { "alice", "bob" }, Items());
		}

		[Fact]
		public void DeleteRemovesChosenAccount()
		{
			//alice's password is the name being deleted
			Start("alice\nbob\nbob\npw2\ncarol\npw3\n", null);
			Field("cbUser").Text = "bob";
			Assert.Null(Click("butDelete"));
			// Only bob's name line and the password after it go; alice's password line "bob"
			// stays.
			Assert.Equal(new[] { "alice", "bob", "carol", "pw3" }, File.ReadAllLines(Users));
			Assert.Equal(new[] { "alice", "carol" }, Items());

			Start(null, null);
			Assert.Equal("NO USERS", Click("butDelete"));
		}

		[Fact]
		public void ClearEmptiesFields()
		{
			Start(null, null);
			Fill("bob", "pw2", "pw3");
			Assert.Null(Click("butClear"));
			Assert.Equal("", Field("cbUser").Text + Field("tbPass1").Text + Field("tbPass2").Text);
		}

		[Fact]
		public void PortShowsPortsAndUpdateWritesValidOnes()
		{
			Start(null, "8080\n8081\n5002\n");
			Assert.Null(Click("butPort"));
			Assert.Equal("8080 8081 5002", Field("tbPort").Text + " " + Field("tbPort2").Text + " " + Field("tbPort3").Text);
			Assert.False(Field("cbUser").Visible);

			// Each pair fails one rule: not a number, zero, or the same port twice.
			foreach (string[] bad in new[] { new[] { "80a", "81" }, new[] { "0", "81" }, new[] { "90", "90" } })
			{
				Field("tbPort").Text = bad[0];
				Field("tbPort2").Text = bad[1];
				Assert.Equal("Validation error", Click("butPort"));
			}
			// Refused input must write neither the port list nor the script file.
			Assert.Equal("8080\n8081\n5002\n", File.ReadAllText(Ports));
			Assert.False(File.Exists(@"C:\WebRoot\port.js"));

			Field("tbPort").Text = "9090";
			Field("tbPort2").Text = "9091";
			Field("tbPort3").Text = "5003";
			Assert.Equal("Information", Click("butPort"));
			Assert.Equal(new[] { "9090", "9091", "5003" }, File.ReadAllLines(Ports));
			Assert.Equal(new[] { "var port_1 = 9090;", "var port_2 = 9091;", "var port_3 = 5003;" },
				File.ReadAllLines(@"C:\WebRoot\port.js"));
			// A successful update shows the user field again.
			Assert.True(Field("cbUser").Visible);
		}

		[Fact]
		public void CloseClosesWindow()
		{
			Start(null, null);
			Assert.Null(Click("butClose"));
			Assert.True(form.IsDisposed);
		}
	}
}
