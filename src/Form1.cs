/*
 * Runs a borderless Windows Forms screen that keeps a plain-text account list and a port list in
 * one fixed folder. The account file stores each user as two lines, the name and then the
 * password, and every reader here walks it in those pairs: getUsers fills the drop-down,
 * appendFile checks a new pair and appends it, and createArray with deleteUser rewrites the file
 * without the selected name. After any change the drop-down is emptied and reloaded from the file.
 * The Port button switches the form between the account fields and three port boxes, and saving
 * writes the ports to the port file and also to a script file.
 */
namespace CreateUser
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labUser;
		private System.Windows.Forms.Label labPass1;
		private System.Windows.Forms.Label labPass2;
		private System.Windows.Forms.Button butOK;
		private System.Windows.Forms.TextBox tbPass1;
		private System.Windows.Forms.TextBox tbPass2;
		private System.Windows.Forms.Button butDelete;
		private System.Windows.Forms.ComboBox cbUser;
		private System.Windows.Forms.Button butClear;
		private System.Windows.Forms.Button butClose;
		/// <summary>
		/// Filled by createArray with the name and password lines to keep, then read by deleteUser;
		/// slots that get no line stay null and are skipped when the file is written.
		/// </summary>
		private string[] userItem;
		/// <summary>
		/// Folder for both data files; each path is built by joining it to a file name, so it must
		/// end with a backslash.
		/// </summary>
		private string m_spath = @"C:\WINDOWS\Webserver\";
		private string m_sUser = "Users.txt";
		private string m_sPort = "Port.txt";

		/// <summary>
		/// Its caption is the mode flag read by butPort_Click: "Port" means the account view is
		/// showing, "Update" means the port boxes are.
		/// </summary>
		private System.Windows.Forms.Button butPort;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Label lblWebSrv1Port;
        private System.Windows.Forms.TextBox tbPort2;
        private System.Windows.Forms.Label lblWebSrv2Port;
        private System.Windows.Forms.TextBox tbPort3;
        private System.Windows.Forms.Label lblLiveVideoPort;

		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Fills the drop-down from the account file; nothing happens if the file doesn't exist
			// yet.
			getUsers(m_spath + m_sUser);
			// Writes the default ports once, so getPort has three lines to read later.
			CreatePortFile(m_spath + m_sPort);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.labUser = new System.Windows.Forms.Label();
			this.labPass1 = new System.Windows.Forms.Label();
			this.labPass2 = new System.Windows.Forms.Label();
			this.tbPass1 = new System.Windows.Forms.TextBox();
			this.tbPass2 = new System.Windows.Forms.TextBox();
			this.butOK = new System.Windows.Forms.Button();
			this.butDelete = new System.Windows.Forms.Button();
			this.cbUser = new System.Windows.Forms.ComboBox();
			this.butClear = new System.Windows.Forms.Button();
			this.butClose = new System.Windows.Forms.Button();
			this.butPort = new System.Windows.Forms.Button();
			this.tbPort = new System.Windows.Forms.TextBox();
			this.lblWebSrv1Port = new System.Windows.Forms.Label();
			this.tbPort2 = new System.Windows.Forms.TextBox();
			this.lblWebSrv2Port = new System.Windows.Forms.Label();
			this.tbPort3 = new System.Windows.Forms.TextBox();
			this.lblLiveVideoPort = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labUser
			// 
			this.labUser.BackColor = System.Drawing.Color.Transparent;
			this.labUser.Location = new System.Drawing.Point(80, 408);
			this.labUser.Name = "labUser";
			this.labUser.Size = new System.Drawing.Size(64, 16);
			this.labUser.TabIndex = 0;
			this.labUser.Text = "Username:";
			// 
			// labPass1
			// 
			this.labPass1.BackColor = System.Drawing.Color.Transparent;
			this.labPass1.Location = new System.Drawing.Point(312, 408);
			this.labPass1.Name = "labPass1";
			this.labPass1.Size = new System.Drawing.Size(64, 16);
			this.labPass1.TabIndex = 0;
			this.labPass1.Text = "Password:";
			// 
			// labPass2
			// 
			this.labPass2.BackColor = System.Drawing.Color.Transparent;
			this.labPass2.Location = new System.Drawing.Point(504, 408);
			this.labPass2.Name = "labPass2";
			this.labPass2.Size = new System.Drawing.Size(103, 16);
			this.labPass2.TabIndex = 0;
			this.labPass2.Text = "Confirm Password:";
			// 
			// tbPass1
			// 
			this.tbPass1.Location = new System.Drawing.Point(376, 408);
			this.tbPass1.Name = "tbPass1";
			this.tbPass1.PasswordChar = '*';
			this.tbPass1.TabIndex = 2;
			this.tbPass1.Text = "";
			// 
			// tbPass2
			// 
			this.tbPass2.Location = new System.Drawing.Point(608, 408);
			this.tbPass2.Name = "tbPass2";
			this.tbPass2.PasswordChar = '*';
			this.tbPass2.TabIndex = 3;
			this.tbPass2.Text = "";
			// 
			// butOK
			// 
			this.butOK.BackColor = System.Drawing.Color.Transparent;
			this.butOK.Location = new System.Drawing.Point(136, 552);
			this.butOK.Name = "butOK";
			this.butOK.TabIndex = 6;
			this.butOK.Text = "Create";
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// butDelete
			// 
			this.butDelete.BackColor = System.Drawing.Color.Transparent;
			this.butDelete.Location = new System.Drawing.Point(240, 552);
			this.butDelete.Name = "butDelete";
			this.butDelete.TabIndex = 7;
			this.butDelete.Text = "Delete";
			this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
			// 
			// cbUser
			// 
			this.cbUser.Location = new System.Drawing.Point(152, 408);
			this.cbUser.Name = "cbUser";
			this.cbUser.Size = new System.Drawing.Size(121, 21);
			this.cbUser.TabIndex = 1;
			// 
			// butClear
			// 
			this.butClear.BackColor = System.Drawing.Color.Transparent;
			this.butClear.Location = new System.Drawing.Point(344, 552);
			this.butClear.Name = "butClear";
			this.butClear.TabIndex = 8;
			this.butClear.Text = "Clear";
			this.butClear.Click += new System.EventHandler(this.butClear_Click);
			// 
			// butClose
			// 
			this.butClose.BackColor = System.Drawing.Color.Transparent;
			this.butClose.Location = new System.Drawing.Point(552, 552);
			this.butClose.Name = "butClose";
			this.butClose.TabIndex = 9;
			this.butClose.Text = "Close";
			this.butClose.Click += new System.EventHandler(this.butClose_Click);
			// 
			// butPort
			// 
			this.butPort.BackColor = System.Drawing.Color.Transparent;
			this.butPort.Location = new System.Drawing.Point(448, 552);
			this.butPort.Name = "butPort";
			this.butPort.TabIndex = 10;
			this.butPort.Text = "Port";
			this.butPort.Click += new System.EventHandler(this.butPort_Click);
			// 
			// tbPort
			// 
			this.tbPort.HideSelection = false;
			this.tbPort.Location = new System.Drawing.Point(448, 440);
			this.tbPort.MaxLength = 5;
			this.tbPort.Name = "tbPort";
			this.tbPort.Size = new System.Drawing.Size(64, 20);
			this.tbPort.TabIndex = 12;
			this.tbPort.Text = "";
			this.tbPort.Visible = false;
			// 
			// lblWebSrv1Port
			// 
			this.lblWebSrv1Port.BackColor = System.Drawing.Color.Transparent;
			this.lblWebSrv1Port.Location = new System.Drawing.Point(336, 448);
			this.lblWebSrv1Port.Name = "lblWebSrv1Port";
			this.lblWebSrv1Port.Size = new System.Drawing.Size(105, 16);
			this.lblWebSrv1Port.TabIndex = 11;
			this.lblWebSrv1Port.Text = "Web Server 1 Port:";
			this.lblWebSrv1Port.Visible = false;
			// 
			// tbPort2
			// 
			this.tbPort2.HideSelection = false;
			this.tbPort2.Location = new System.Drawing.Point(448, 464);
			this.tbPort2.MaxLength = 5;
			this.tbPort2.Name = "tbPort2";
			this.tbPort2.Size = new System.Drawing.Size(64, 20);
			this.tbPort2.TabIndex = 14;
			this.tbPort2.Text = "";
			this.tbPort2.Visible = false;
			this.tbPort2.TextChanged += new System.EventHandler(this.tbPort2_TextChanged);
			// 
			// lblWebSrv2Port
			// 
			this.lblWebSrv2Port.BackColor = System.Drawing.Color.Transparent;
			this.lblWebSrv2Port.Location = new System.Drawing.Point(336, 472);
			this.lblWebSrv2Port.Name = "lblWebSrv2Port";
			this.lblWebSrv2Port.Size = new System.Drawing.Size(105, 13);
			this.lblWebSrv2Port.TabIndex = 13;
			this.lblWebSrv2Port.Text = "Web Server 2 Port:";
			this.lblWebSrv2Port.Visible = false;
			// 
			// tbPort3
			// 
			this.tbPort3.HideSelection = false;
			this.tbPort3.Location = new System.Drawing.Point(448, 488);
			this.tbPort3.MaxLength = 5;
			this.tbPort3.Name = "tbPort3";
			this.tbPort3.Size = new System.Drawing.Size(64, 20);
			this.tbPort3.TabIndex = 15;
			this.tbPort3.Text = "";
			this.tbPort3.Visible = false;
			// 
			// lblLiveVideoPort
			// 
			this.lblLiveVideoPort.BackColor = System.Drawing.Color.Transparent;
			this.lblLiveVideoPort.Location = new System.Drawing.Point(320, 496);
			this.lblLiveVideoPort.Name = "lblLiveVideoPort";
			this.lblLiveVideoPort.Size = new System.Drawing.Size(120, 13);
			this.lblLiveVideoPort.TabIndex = 16;
			this.lblLiveVideoPort.Text = "Rensanor Live Video Port:";
			this.lblLiveVideoPort.Visible = false;
			this.lblLiveVideoPort.Click += new System.EventHandler(this.lblLiveVideoPort_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(792, 592);
			this.ControlBox = false;
			this.Controls.Add(this.lblLiveVideoPort);
			this.Controls.Add(this.tbPort3);
			this.Controls.Add(this.tbPort2);
			this.Controls.Add(this.lblWebSrv2Port);
			this.Controls.Add(this.tbPort);
			this.Controls.Add(this.lblWebSrv1Port);
			this.Controls.Add(this.butPort);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.butClear);
			this.Controls.Add(this.cbUser);
			this.Controls.Add(this.butDelete);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.tbPass2);
			this.Controls.Add(this.tbPass1);
			this.Controls.Add(this.labPass2);
			this.Controls.Add(this.labPass1);
			this.Controls.Add(this.labUser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Rensanor Web Broswer User Info";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Windows Forms requires the UI thread to run in a single-threaded COM apartment.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			Application.Run(new Form1());
		}

		
		private void butOK_Click(object sender, System.EventArgs e)
		{
			appendFile();
		}

		private void butClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void appendFile()
		{
			bool isValid = false;
			try
			{
				

				string sfullname = m_spath + m_sUser	; 

				// Creates an empty account file, and its folder if needed, so the read below has a
				// file to open.
				if (!File.Exists(sfullname))
				{
					if (!Directory.Exists(m_spath))
					{
						//Maintenance Note: Webserver directory will be created by the 
						//webserver exe file
						Directory.CreateDirectory(m_spath);
					}
					FileInfo fi = new FileInfo(sfullname);
					StreamWriter swNew = fi.CreateText();
					swNew.Close();
				}

				StreamReader sr = File.OpenText(sfullname);

				string line;
				int x=0;
				// Holds one entry per account name; it starts with 1000 slots and doubles when
				// full, so slots past the names read stay null.
				string[]ID = new string[1000];
				while((line=sr.ReadLine())!=null)
				{
					if (x == ID.Length)
						Array.Resize(ref ID, x * 2);
					ID[x] = line;
					// Skips the password line so only names land in ID.
					sr.ReadLine();
					x++;
				}//while
				sr.Close();

				// Opened in append mode before validation, so a valid pair is added after the
				// existing ones.
				StreamWriter sw =new StreamWriter(sfullname, true);

				if (cbUser.Text.Length == 0)
				{
					// With no name entered, the warning appears only when the two password boxes
					// agree; otherwise the click does nothing.
					if (tbPass1.Text == tbPass2.Text)
						MessageBox.Show("Please enter a Username and password","Login Error",
							MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					// Walks every slot, null ones included, so the loop always runs at least once.
					// The password checks sit inside the loop, so an empty or mismatched password
					// stops it at the first slot whose name differs. Example: with alice and bob
					// on file, entering bob with matching passwords sets isValid true at alice,
					// then finds bob and sets it back to false.
					foreach( string Uname in ID )
					{
						if( Uname == cbUser.Text )
						{
							isValid = false;
							MessageBox.Show("An account has already been created for " + Uname,
								"Duplicate Accounts",MessageBoxButtons.OK,MessageBoxIcon.Error);
							cbUser.Text = "";
							tbPass1.Text = "";
							tbPass2.Text = "";
							break;
						}
						else if (tbPass1.Text != null && tbPass1.Text != "")
						{
							if (tbPass1.Text == tbPass2.Text)
							{
								isValid=true;
								continue;//Go thru the ids first
							}
							else
							{
								isValid = false;
								MessageBox.Show("Password must match","Password Error",
									MessageBoxButtons.OK,MessageBoxIcon.Error);
								break;
							}
						}
						else
						{
							isValid=false;
							MessageBox.Show("Users must enter a password","Password Error",
								MessageBoxButtons.OK,MessageBoxIcon.Error);
							break;
						}
					}//for
				}


				// Reached as true only when every slot passed with no duplicate name and the
				// passwords matched.
				if(isValid==true)
				{
					sw.WriteLine(cbUser.Text);
					sw.WriteLine(tbPass1.Text);
					cbUser.Text = "";
					tbPass1.Text = "";
					tbPass2.Text = "";
													

					sw.Close();

					//Remove all contents of dropdown before load the new accounts
					int size = cbUser.Items.Count;
					for (int i=0;i<size;i++)
						cbUser.Items.RemoveAt(0);

					cbUser.Text = "";

					getUsers(sfullname);

					MessageBox.Show("Account created successfully","Account created",
						MessageBoxButtons.OK,MessageBoxIcon.Information);
				}

				sw.Close();
			}//try
			catch(Exception ee)
			{
				Console.Out.WriteLine(ee.ToString());
				MessageBox.Show(ee.Message,"Account Error",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}//appendFile

		private void getUsers(string FILE_NAME)
		{

			if (!File.Exists(FILE_NAME))
			{
				return;
			}
			//Create an instance of StreamReader to read from a file.
			// The using statement also closes the StreamReader.
			using (StreamReader sr = File.OpenText(FILE_NAME)) 
			{
				string s;
				// Read and display lines from the file until the end of 
				// the file is reached.
				while ((s = sr.ReadLine()) != null) 
				{
					// Adds the first line of each pair and discards the next, so passwords never
					// reach the list.
					cbUser.Items.Add(s);
					sr.ReadLine();
				}
				sr.Close();
			}

		}//getUsers

		private void butDelete_Click(object sender, System.EventArgs e)
		{
			deleteUser();
		}

		private void deleteUser()
		{
			// Builds userItem from the file, leaving out the pair whose name equals the drop-down
			// text.
			createArray();
			
			string sfullname = m_spath + m_sUser;
			FileInfo fi = new FileInfo(sfullname);
			// CreateText truncates the file, so only the non-null entries in userItem are written
			// back; if the file was missing, userItem holds only nulls and an empty file is
			// created.
			StreamWriter sw = fi.CreateText();

			foreach( string s in userItem )
			{
				if( s != null )
				{
					sw.WriteLine(s);
				}
			}//foreach
			sw.Close();

			//Remove all contents of dropdown before load the new accounts
			int size = cbUser.Items.Count;
			for (int i=0;i<size;i++)
				cbUser.Items.RemoveAt(0);

			cbUser.Text = "";

			getUsers(sfullname);
		}//deleteUser

		private void createArray()
		{
			string sfullname = m_spath + m_sUser;
			// Two slots for each listed name, which is enough for every pair when the file matches
			// the drop-down.
			userItem = new string[cbUser.Items.Count * 2];
			if (File.Exists(sfullname))
			{
				using (StreamReader sr = File.OpenText(sfullname)) 
				{
					int i = 0;
					string sLine;
					// Read and display lines from the file until the end of 
					// the file is reached.
					while ((sLine = sr.ReadLine()) != null) 
					{
						if( cbUser.Text != sLine )
						{
							//put everything back in, the name and its password
							userItem[i] = sLine;
							userItem[i + 1] = sr.ReadLine();
							i += 2;
						}
						else
						{
							//read the password line and forget it
							sr.ReadLine();
							// Moving on by one leaves a null slot that deleteUser skips. Example:
							// alice, p1, bob, p2 with bob selected gives [alice, p1, null, null],
							// and the file keeps only alice and p1.
							i++;
						}//if
					}//while
					sr.Close();
				}
			}
			else
			{
				MessageBox.Show("There are no users to delete","NO USERS",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}//if
		}//createArray

		private void butClear_Click(object sender, System.EventArgs e)
		{
			cbUser.Text = "";
			tbPass1.Text = "";
			tbPass2.Text = "";
		}

		private void butPort_Click(object sender, System.EventArgs e)
		{
			string sfullname = m_spath + m_sPort;
			
			// Under the Port caption, show the port boxes filled with saved or default values;
			// otherwise validate the boxes and save them.
			if (butPort.Text == "Port")
			{
				if (!File.Exists(sfullname))
				{
					if (!Directory.Exists(m_spath))
					{
						//Maintenance Note: Webserver directory will be created by the 
						//webserver exe file
						Directory.CreateDirectory(m_spath);
					}
					FileInfo fi = new FileInfo(sfullname);
					StreamWriter sw = fi.CreateText();
					sw.Close();
				}
				
				// Loads saved ports; any box still empty afterwards gets the same default that
				// CreatePortFile writes.
				getPort(sfullname);
				if (tbPort.Text == "")
					tbPort.Text = "80";
				if (tbPort2.Text == "")
					tbPort2.Text = "81";
				if (tbPort3.Text == "")
					tbPort3.Text = "5001";
				tbPort.Visible = true;
				lblWebSrv1Port.Visible = true;
				tbPort2.Visible = true;
				lblWebSrv2Port.Visible = true;
				tbPort3.Visible = true;
				lblLiveVideoPort.Visible = true;
				butOK.Visible = false;
				butDelete.Visible = false;
				butClear.Visible = false;
				labUser.Visible = false;
				labPass1.Visible = false;
				labPass2.Visible = false;
				cbUser.Visible = false;
				tbPass1.Visible = false;
				tbPass2.Visible = false;
				butPort.Text = "Update";
			}
			else
			{
				// IsNumeric returns true for an empty string, so blank boxes pass here and are
				// caught by the next check. Only the first two boxes are cleared on failure.
				if (!IsNumeric(tbPort.Text) || !IsNumeric(tbPort2.Text) || !IsNumeric(tbPort3.Text))
				{
					tbPort.Text = "";
					tbPort2.Text = "";
					MessageBox.Show("Port can only be numeric!","Validation error",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				// Only the literal "0" counts as zero, so "00" passes.
				if (tbPort.Text == "" || tbPort.Text == "0" || 
					tbPort2.Text == "" || tbPort2.Text == "0" || 
					tbPort3.Text == "" || tbPort3.Text == "0")
				{
					MessageBox.Show("Port entry is empty!","Validation error",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}
				// Only the two web server ports are compared; the third may equal either of them.
				if (tbPort.Text == tbPort2.Text)
				{
					MessageBox.Show("Both ports are the same!","Validation error",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					return;
				}

				FileInfo fi = new FileInfo(sfullname);
				// FileInfo.Delete does nothing when the file is absent, and the writer then starts
				// a fresh file even though it opens in append mode.
				fi.Delete();
				StreamWriter sw =new StreamWriter(sfullname, true);
				sw.Flush();
				sw.WriteLine(tbPort.Text);
				sw.WriteLine(tbPort2.Text);
				sw.WriteLine(tbPort3.Text);

				sw.Close();
				
				// The same values go into a script file as variable declarations, so 8080 becomes
				// var port_1 = 8080;. CreateDirectory does nothing if the folder exists.
				sfullname = @"C:\WebRoot\port.js";
				Directory.CreateDirectory(@"C:\WebRoot\");
				fi = new FileInfo(sfullname);
				fi.Delete();
				sw =new StreamWriter(sfullname, true);
				sw.Flush();
				sw.WriteLine("var port_1 = " + tbPort.Text + ";");
				sw.WriteLine("var port_2 = " + tbPort2.Text + ";");
				sw.WriteLine("var port_3 = " + tbPort3.Text + ";");

				sw.Close();

				// Returns to the account view and resets the caption, so the next click shows the
				// ports again.
				tbPort.Visible = false;
				lblWebSrv1Port.Visible = false;
				tbPort2.Visible = false;
				lblWebSrv2Port.Visible = false;
				tbPort3.Visible = false;
				lblLiveVideoPort.Visible = false;
				butOK.Visible = true;
				butDelete.Visible = true;
				butClear.Visible = true;
				labUser.Visible = true;
				labPass1.Visible = true;
				labPass2.Visible = true;
				cbUser.Visible = true;
				tbPass1.Visible = true;
				tbPass2.Visible = true;
				butPort.Text = "Port";
				MessageBox.Show("Web server ports reset","Information",
					MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		private void getPort(string FILE_NAME)
		{

			if (!File.Exists(FILE_NAME))
			{
				return;
			}
			//Create an instance of StreamReader to read from a file.
			// The using statement also closes the StreamReader.
			using (StreamReader sr = File.OpenText(FILE_NAME)) 
			{
				// A missing line leaves its box empty, and the caller then fills that box with a
				// default.
				tbPort.Text = sr.ReadLine();
				tbPort2.Text = sr.ReadLine();
				tbPort3.Text = sr.ReadLine();
				sr.Close();
			}

		}//getPort

		private bool IsNumeric(string numberString)
		{
			// Char.IsNumber accepts any Unicode numeric character, not only 0 to 9, and an empty
			// string has no characters to fail, so it returns true.
			char[] letters = numberString.ToCharArray();  
			foreach(char letter in letters) 
			{
				if (!Char.IsNumber(letter)) 
					return false;
			}
			return true;
		}

		private void CreatePortFile(string sFullPath)
		{
			// Writes the defaults only when the file is absent, so saved ports are kept across
			// restarts.
			if (!File.Exists(sFullPath))
			{
				if (!Directory.Exists(m_spath))
				{
					//Maintenance Note: Webserver directory will be created by the 
					//webserver exe file
					Directory.CreateDirectory(m_spath);
				}
				FileInfo fi = new FileInfo(sFullPath);
				StreamWriter sw = fi.CreateText();
				sw.Flush();
				sw.WriteLine("80");
				sw.WriteLine("81");
				sw.WriteLine("5001");
				sw.Close();
			}
		}

		private void lblLiveVideoPort_Click(object sender, System.EventArgs e)
		{
		
		}

		private void tbPort2_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
