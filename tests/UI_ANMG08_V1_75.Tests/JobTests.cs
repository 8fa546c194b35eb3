/*
 * Runs each user job as one xUnit fact. A test opens a Session, which logs in, connects through
 * the pty to the jig and turns the relays on as asked, then uses menu items, buttons and grid
 * cells as a user would. It waits for status text, grid cells or Define's globals to show the
 * jig's answers. Expected values come from the jig's initial state (I2C address 0x24, speed 400,
 * interval 100) and from values.txt, whose REG lines give the starting registers. Modal dialogs
 * are handled by a DialogHook created before the click, and Verify rethrows any failure from
 * inside the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBNOREN;
using PelneMex;
using PelneMex.DynamicGraphEx;
using Xunit;

namespace UI_ANMG08_V1_75.Tests
{
    /// <summary>One test a job, run the way a user runs it: FormLogin, FormMain, the jig stand-in on a pty.</summary>
    public class JobTests
    {
        /// <summary>
        /// Value?.ToString returns null for an empty cell, so WaitFor conditions can compare it
        /// without throwing.
        /// </summary>
        static string Cell(DataGridView dgv, int col, int row) => dgv[col, row].Value?.ToString();

        [Fact]
        public void LoginOpensTheRolesMainWindowAndLogoutReturnsToLogin()
        {
            // With no jig and no relays, only the role-based menus and the logout are checked.
            using (Session s = new Session(Define.ELoginIds.Engineer, connect: false, relays: false))
            {
                Assert.Equal(Define.ELoginIds.Engineer, Define.LoginId);
                Assert.False(Define.FrmLogin.Visible);
                Assert.Equal("Engineer", s.Get<ToolStripStatusLabel>("slblId").Text);
                // Available reflects an item's own setting, while Visible also depends on whether
                // its parent menu is showing.
                Assert.True(s.Get<ToolStripMenuItem>("tsmiMfm").Available);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiTest").Available);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiSysLog").Available);
                // Shows "00" because the session reset I2cAddr to 0 and there is no jig to read
                // from.
                Assert.Equal("00", s.Get<DataGridView>("dgvJigI2cAddr").EditingControl.Text);

                s.Logout();

                // Logout is expected to dispose the main window and show the login form again.
                Assert.True(s.Main.IsDisposed);
                Assert.True(Define.FrmLogin.Visible);
            }
        }

        [Fact]
        public void ConnectReadsTheJigsAddressAndIntervalAndDisconnectCloses()
        {
            using (Session s = new Session(Define.ELoginIds.Admin, relays: false))
            {
                Assert.Equal(s.Jig.Port, s.Get<ToolStripStatusLabel>("slblPort").Text);
                // 0x24 and 100 are the jig's initial I2C address and interval, which the program
                // reads after it connects.
                Assert.True(Ui.WaitFor(() => Define.I2cAddr == 0x24 && Define.MonInterval == 100));
                Assert.Equal("24", Cell(s.Get<DataGridView>("dgvJigI2cAddr"), 0, 0));
                Assert.Equal("24", s.Get<DataGridView>("dgvJigI2cAddr").EditingControl.Text);

                // Disconnect is expected to close the serial port, clear the port label and enable
                // Connect again.
                s.Click("tsmiDisconnect");

                Assert.False(s.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                Assert.Equal("", s.Get<ToolStripStatusLabel>("slblPort").Text);
                Assert.True(s.Get<ToolStripMenuItem>("tsmiConnect").Enabled);
            }
        }

        [Fact]
        public void RelaysOnReadTheBaseInfoAndClearSwitchesThemOff()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                // Base info is read once the relays are on. SenseLoop 10 and Threshold[7] of 1.0
                // follow from the registers the jig serves from its values file.
                Assert.Equal(10, Define.SenseLoop);
                Assert.Equal(1.0, Define.Threshold[7], 3);
                Assert.True(s.Get<ToolStripMenuItem>("tsmiTouch").Enabled);
                Assert.True(s.Get<ToolStripMenuItem>("tsmiVdd").Checked);

                s.Click("tsmiClear");

                // The clear is not instant, so the test waits for the menus and relay flags to
                // change.
                Assert.True(Ui.WaitFor(() => !s.Get<ToolStripMenuItem>("tsmiTouch").Enabled));
                Assert.True(Ui.WaitFor(() => !s.Get<ToolStripMenuItem>("tsmiVdd").Checked && !Define.GV.Relay.HWI2C));
            }
        }

        [Fact]
        public void JigVersionsShowInTheStatusBar()
        {
            using (Session s = new Session(Define.ELoginIds.Admin, relays: false))
            {
                s.Click("tsmiJigFwVer");
                // The program builds the status text from the parts of the jig's HF answer, in an
                // order different from the one the jig sends them in.
                Assert.True(Ui.WaitFor(() => s.Status == "[ANMG08 JIG STAND-IN : V1.00 : 20261201]"), s.Status);

                s.Click("tsmiJigLibVer");
                Assert.True(Ui.WaitFor(() => s.Status == "JIG Lib. Ver. : JIG STAND-IN LIB 1.0"), s.Status);
            }
        }

        [Fact]
        public void I2cSpeedDialogShowsAndSetsTheJigsSpeed()
        {
            using (Session s = new Session(Define.ELoginIds.Admin, relays: false))
            {
                DialogHook<FormSetI2cSpeed> hook = new DialogHook<FormSetI2cSpeed>(d =>
                {
                    NumericUpDown nud = Ui.Get<NumericUpDown>(d, "nudSpeed");
                    // The dialog loads the speed from the jig after it opens, so the test waits
                    // for the jig's initial 400.
                    Assert.True(Ui.WaitFor(() => nud.Value == 400));
                    nud.Value = 100;
                    Ui.Get<Button>(d, "btnSet").PerformClick();
                    // Pumps so the set request and the jig's reply finish before the dialog
                    // closes.
                    Ui.Pump(300);
                    d.Close();
                });
                s.Click("tsmiSetI2cSpeed");
                hook.Verify();

                // The second opening must read back 100, which proves the set reached the jig and
                // was not just kept in the form.
                hook = new DialogHook<FormSetI2cSpeed>(d =>
                {
                    Assert.True(Ui.WaitFor(() => Ui.Get<NumericUpDown>(d, "nudSpeed").Value == 100));
                    d.Close();
                });
                s.Click("tsmiSetI2cSpeed");
                hook.Verify();
            }
        }

        [Fact]
        public void MonitoringIntervalDialogShowsAndSetsTheJigsInterval()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                DialogHook<FormSetMonInterval> hook = new DialogHook<FormSetMonInterval>(d =>
                {
                    NumericUpDown nud = Ui.Get<NumericUpDown>(d, "nudInterval");
                    Assert.True(Ui.WaitFor(() => nud.Value == 100));
                    nud.Value = 50;
                    // MonInterval is zeroed so the wait below can pass only when the jig's answer
                    // with 50 arrives.
                    Define.MonInterval = 0;
                    Ui.Get<Button>(d, "btnSet").PerformClick();
                    Assert.True(Ui.WaitFor(() => Define.MonInterval == 50));
                    d.Close();
                });
                s.Click("tsmiSetMonInterval");
                hook.Verify();
                // The assertion message states the test's expectation that the interval dialog
                // switches the relays off.
                Assert.True(Ui.WaitFor(() => !Define.GV.Relay.HW5V), "the interval dialog switches the relays off first");
            }
        }

        [Fact]
        public void JigI2cAddressChangeReachesTheJig()
        {
            using (Session s = new Session(Define.ELoginIds.Admin, relays: false))
            {
                DataGridView dgv = s.Get<DataGridView>("dgvJigI2cAddr");
                Assert.True(Ui.WaitFor(() => Cell(dgv, 0, 0) == "24"));

                // The value is entered in lowercase and expected back as "3A". Define.I2cAddr is
                // cleared so the wait can pass only on the jig's new answer.
                dgv[0, 0].Value = "3a";
                s.Get<Button>("btnChangeJigI2cAddr").PerformClick();
                Define.I2cAddr = 0;

                Assert.True(Ui.WaitFor(() => Define.I2cAddr == 0x3A));
                Assert.Equal("3A", Cell(dgv, 0, 0));
            }
        }

        [Fact]
        public void RegistersReadWriteSingleRegisterAndFiles()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                DataGridView reg = s.Get<DataGridView>("dgvRegister");
                s.Click("tsmiReadReg");
                // Row 0 is register 01, row 1 is 0x39, row 2 is 0x3A, and row 9 holds "0A"; all
                // come from the values file.
                Assert.True(Ui.WaitFor(() => Cell(reg, 1, 0) == "FF"));
                Assert.Equal("28", Cell(reg, 1, 1));
                Assert.Equal("0A", Cell(reg, 1, 9));

                // edit 0x3A in the grid, Write Register, read it back from the jig
                reg.CurrentCell = reg[1, 2];
                reg[1, 2].Value = "3c";
                // Setting Value in code does not raise CellEndEdit, so the handler is called
                // directly to take the edited value into the register store.
                Ui.Call(s.Main, "dgvRegister_CellEndEdit", reg, new DataGridViewCellEventArgs(1, 2));
                s.Click("tsmiWriteReg");
                Assert.True(Ui.WaitFor(() => s.Status == "I2C Write succeeded."), s.Status);

                // single register write of 0x39, then a single read
                DataGridView single = s.Get<DataGridView>("dgvSingleRegister");
                single[0, 0].Value = "39";
                single[1, 0].Value = "50";
                s.Get<Button>("btnWriteSingleReg").PerformClick();
                Assert.True(Ui.WaitFor(() => s.Status == "Writing single register done."), s.Status);
                // Clearing the local copy means only a real read from the jig can bring back 50.
                Define.RegControl.ForceSetVal("39", "00");
                s.Get<Button>("btnReadSingleReg").PerformClick();
                Assert.True(Ui.WaitFor(() => s.Status == "Reading single register done."), s.Status);
                Assert.Equal("50", Define.RegControl.GetRegisterValue("39"));

                // Same for 0x3A: row 2 shows 3C only if the jig kept the earlier Write Register.
                Define.RegControl.ForceSetVal("3A", "00");
                s.Click("tsmiReadReg");
                Assert.True(Ui.WaitFor(() => Cell(reg, 1, 2) == "3C"));

                // Save File, change, Open File
                string file = Path.GetTempFileName();
                s.Get<SaveFileDialog>("sfdRegister").FileName = file;
                // The FileOk handlers are called directly instead of showing the dialogs. The save
                // captures 0x39 = 50, and the open overwrites the change to 11 with it.
                Ui.Call(s.Main, "sfdRegister_FileOk", null, new CancelEventArgs());
                Define.RegControl.ForceSetVal("39", "11");
                s.Get<OpenFileDialog>("ofdRegister").FileName = file;
                Ui.Call(s.Main, "ofdRegister_FileOk", null, new CancelEventArgs());
                File.Delete(file);
                // After the open, the grid's row for 0x39 also shows 50.
                Assert.Equal("50", Cell(reg, 1, 1));
                Assert.Equal("50", Define.RegControl.GetRegisterValue("39"));
            }
        }

        [Fact]
        public void SwResetRestoresTheChipsRegisters()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                DataGridView single = s.Get<DataGridView>("dgvSingleRegister");
                single[0, 0].Value = "47";
                single[1, 0].Value = "20";
                s.Get<Button>("btnWriteSingleReg").PerformClick();
                Assert.True(Ui.WaitFor(() => s.Status == "Writing single register done."), s.Status);

                // Row 9 is expected to read back as 0A after the reset.
                s.Click("tsmiSwReset");
                Assert.True(Ui.WaitFor(() => s.Status == "Chip Reset succeeded."), s.Status);
                s.Click("tsmiReadReg");
                Assert.True(Ui.WaitFor(() => Cell(s.Get<DataGridView>("dgvRegister"), 1, 9) == "0A"));
            }
        }

        [Fact]
        public void BitCheckBoxesAndRegisterNameFollowTheSelectedRegister()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                DataGridView reg = s.Get<DataGridView>("dgvRegister");
                s.Click("tsmiReadReg");
                Assert.True(Ui.WaitFor(() => Cell(reg, 1, 0) == "FF"));

                // Selecting register 01 updates the name label, the single-register address and
                // the bit check boxes. chkBit0 is CH1 and chkBit7 is CH8.
                reg.CurrentCell = reg[1, 0];
                Ui.Pump(100);
                Assert.Equal("CH_EN", s.Get<Label>("lblRegName").Text);
                Assert.Equal("01", s.Get<DataGridView>("dgvSingleRegister").EditingControl.Text);
                Assert.Equal("CH1", s.Get<CheckBox>("chkBit0").Text);
                Assert.Equal("CH8", s.Get<CheckBox>("chkBit7").Text);
                // FF has every bit set, so the check box for bit 7 is checked.
                Assert.True(s.Get<CheckBox>("chkBit7").Checked);

                s.Get<CheckBox>("chkBit7").Checked = false;
                // Unchecking bit 7 clears 0x80, so FF becomes 7F in both the store and the grid.
                // No jig round trip is needed, because the test asserts right away.
                Assert.Equal("7F", Define.RegControl.GetRegisterValue("01"));
                Assert.Equal("7F", Cell(reg, 1, 0));

                // Row 10 is BLOCK_CTRL, whose bit 7 is PER_OUT.
                reg.CurrentCell = reg[1, 10];
                Ui.Pump(100);
                Assert.Equal("BLOCK_CTRL", s.Get<Label>("lblRegName").Text);
                Assert.Equal("PER_OUT", s.Get<CheckBox>("chkBit7").Text);
            }
        }

        [Fact]
        public void AnUnansweredRequestEndsInTheProgressFailure()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                // SIGSTOP freezes the jig, so the read that follows gets no answer.
                s.Jig.Signal("STOP");
                DialogHook<FormProgress> hook = new DialogHook<FormProgress>(d =>
                {
                    Assert.Equal("I2C Read failed.", Ui.Get<Label>(d, "lblName").Text);
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                }, d => Ui.Get<Button>(d, "btnOk").Visible);
                s.Click("tsmiReadReg");
                // The click returns while the progress window is still visible, so that window
                // does not block the click.
                Assert.Contains(Application.OpenForms.OfType<FormProgress>(), f => f.Visible);
                hook.Verify();
                // Resumes the jig so the session can close down normally.
                s.Jig.Signal("CONT");
                Assert.Equal("I2C Read failed.", s.Status);
            }
        }

        [Fact]
        public void ThresholdSettingsWriteRegisters39To40()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                s.Click("tsmiReadReg");
                Assert.True(Ui.WaitFor(() => Cell(s.Get<DataGridView>("dgvRegister"), 1, 0) == "FF"));
                ComboBox cbb = s.Get<ComboBox>("cbbThreshold");
                NumericUpDown nud = s.Get<NumericUpDown>("nudSensitivity");

                cbb.SelectedIndex = 2;
                nud.Value = 2.0M;
                // Index 2 targets THRESHOLD_CH2. Sensitivity 2.0 writes 50 to 0x3A, and 0x39 keeps
                // 28.
                Assert.Equal("50", Define.RegControl.GetRegisterValue("3A"));
                Assert.Equal("28", Define.RegControl.GetRegisterValue("39"));
                Assert.Equal("THRESHOLD_CH2", s.Get<Label>("lblRegName").Text);

                cbb.SelectedIndex = 0;
                nud.Value = 0.5M;
                // Index 0 applies the value to all eight registers 0x39..0x40, and 0.5 gives 14 in
                // each.
                Assert.All(new[] { "39", "3A", "3B", "3C", "3D", "3E", "3F", "40" },
                    a => Assert.Equal("14", Define.RegControl.GetRegisterValue(a)));
                Assert.Equal("0.500", Cell(s.Get<DataGridView>("dgvSensitivity"), 1, 7));
                // Register 01 is expected to stay FF.
                Assert.Equal("FF", Define.RegControl.GetRegisterValue("01"));
            }
        }

        [Fact]
        public void TouchAndPercentShowTheJigsValuesAsTheFileChanges()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                DataGridView mon = s.Get<DataGridView>("dgvMonitoring");
                s.Click("tsmiPercent");
                Assert.True(s.Get<ToolStripMenuItem>("tsmiTouch").Checked);
                // Percent is expected to check Touch as well. The values file gives CH2 0.600 %
                // and CH1 0.200 %.
                Assert.True(Ui.WaitFor(() => Cell(mon, 1, 1) == "0.600 %" && Cell(mon, 1, 0) == "0.200 %"));
                Assert.True(Define.MonData.GetData(1).Touch);
                // The touched channel's row is drawn with white text.
                Assert.Equal(Color.White, mon.Rows[1].DefaultCellStyle.ForeColor);

                // The jig rereads the edited line on its next interval, so the new CH1 values
                // arrive without a reconnect.
                s.Jig.SetChannel("CH1", "1", "FFFFEC");
                Assert.True(Ui.WaitFor(() => Cell(mon, 1, 0) == "-0.200 %" && Define.MonData.GetData(0).Touch));

                // Turning Touch off is expected to turn Percent off and set the display to None.
                s.Click("tsmiTouch");
                Assert.False(s.Get<ToolStripMenuItem>("tsmiPercent").Checked);
                Assert.Equal(Define.EMonDataDisplay.None, Define.MonDataDisplay);
            }
        }

        [Fact]
        public void PercentOneChannelShowsTheChannelsPercent()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                s.Click("tsmiPercentOneCh");
                Assert.Equal(Define.EMonDataDisplay.ALL, Define.MonDataDisplay);
                Assert.True(Ui.WaitFor(() => Cell(s.Get<DataGridView>("dgvMonitoring"), 1, 1) == "0.600 %"));
            }
        }

        [Fact]
        public void GraphDrawsThePercentAndThresholdAndOpensAgain()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                s.Click("tsmiPercent");
                Assert.True(Ui.WaitFor(() => s.Get<ToolStripMenuItem>("tsmiGraph").Enabled));
                s.Click("tsmiGraph");
                FormGraphEx graph = Application.OpenForms.OfType<FormGraphEx>().Single();
                Assert.True(graph.DisplayOn);
                Assert.Equal("PERCENT", graph.Text);

                // Reads the graph's private point store. Series 0 is the percent and series 1 is
                // the threshold, so graph 1 (CH2) should end at 0.6 and 1.0.
                System.Collections.Generic.List<double>[][] points = Ui.Get<System.Collections.Generic.List<double>[][]>(graph, "m_points");
                Assert.True(Ui.WaitFor(() => points[1][0].Count > 0 && Math.Abs(points[1][0].Last() - 0.6) < 1e-9));
                Assert.Equal(1.0, points[1][1].Last(), 3);
                // Graph 8 is the DM channel, whose threshold series is expected to be 0.
                Assert.Equal(0.0, points[8][1].Last());

                // Close sets DisplayOn to false. The main window then sets m_frmGraph to null, and
                // the next click opens a new graph window.
                graph.Close();
                Assert.False(graph.DisplayOn);
                Assert.True(Ui.WaitFor(() => s.Get<FormGraphEx>("m_frmGraph") == null));
                s.Click("tsmiGraph");
                Assert.Contains(Application.OpenForms.OfType<FormGraphEx>(), g => g.Visible && g != graph);
            }
        }

        [Fact]
        public void MfmWindowShowsTheDecodedMfmDataAndStopsWhenClosed()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                s.Click("tsmiMfm");
                FormMfm mfm = Application.OpenForms.OfType<FormMfm>().Single();
                Assert.True(Define.MonMfm);
                DataGridView dgv = Ui.Get<DataGridView>(mfm, "dgvMfm");
                // The MFM grid is expected to have 27 columns.
                Assert.Equal(27, dgv.ColumnCount);
                Assert.True(Ui.WaitFor(() => Cell(dgv, 1, 0) == "8208"));
                Assert.Equal("211.200", Cell(dgv, 14, 0));
                // Row 8 is labelled "D M".
                Assert.Equal("D M", Cell(dgv, 0, 8));
                Assert.Equal("8448", Cell(dgv, 14, 8));

                // Closing the MFM window turns Define.MonMfm off, and opening it again turns it
                // back on.
                mfm.Close();
                Assert.False(Define.MonMfm);
                s.Click("tsmiMfm");
                Assert.True(Define.MonMfm);
            }
        }

        [Fact]
        public void AverageCountDialogSetsTheCount()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                DialogHook<FormSetAverageCnt> hook = new DialogHook<FormSetAverageCnt>(d =>
                {
                    NumericUpDown nud = Ui.Get<NumericUpDown>(d, "nudAvgCnt");
                    // 2 is the count the Session set.
                    Assert.Equal(2, nud.Value);
                    nud.Value = 5;
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                });
                s.Click("tsmiSetAvgCnt");
                hook.Verify();
                Assert.Equal(5, Define.AvgCnt);
                Assert.Equal("Percent average count has set as 5", s.Status);
            }
        }

        [Fact]
        public void MonitoringLogWritesSingleAndDividedFiles()
        {
            using (Session s = new Session(Define.ELoginIds.Admin))
            {
                string date = DateTime.Now.ToString("yyyyMMdd");
                // The file names are the log's path, prefix, an underscore and yyyyMMdd, plus
                // ".log", as MonitoringLog builds them. The files are deleted first so the waits
                // can only see this run.
                string touchLog = Define.TouchLog.Path + "touch_output_" + date + ".log";
                string totalLog = Define.TotalPercentLog.Path + "total_percent_" + date + ".log";
                string ch2Log = Define.SingleChPerLog[1].Path + "percent_ch_2_" + date + ".log";
                foreach (string f in new[] { touchLog, totalLog, ch2Log }) File.Delete(f);

                s.Click("tsmiSingleFile");
                s.Click("tsmiPercent");
                // In single-file mode, each total-percent line holds nine values: CH1 to CH8, then
                // DM.
                Assert.True(Ui.WaitFor(() => File.Exists(totalLog) && File.ReadAllLines(totalLog).Any(l => l.EndsWith(" 0.200 0.600 0.200 0.200 0.200 0.200 0.200 0.200 0.000"))));
                string[] touch = File.ReadAllLines(touchLog);
                // The header comes first because the file is new.
                Assert.Equal(" CH_1 CH_2 CH_3 CH_4 CH_5 CH_6 CH_7 CH_8 CH_DM(%)", touch[0]);
                // A timestamp in the form "[hh:mm:ss:fff]", then one touch bit per channel. Only
                // CH2 is touched.
                Assert.Matches(@"^\[\d\d:\d\d:\d\d:\d\d\d\] 0 1 0 0 0 0 0 0 0$", touch.Last());

                s.Click("tsmiDividedFiles");
                Assert.False(s.Get<ToolStripMenuItem>("tsmiSingleFile").Checked);
                // In divided mode, each channel gets its own file with the header " PER(%)". The
                // first data line of CH2's file ends with 0.600.
                Assert.True(Ui.WaitFor(() => File.Exists(ch2Log) && File.ReadAllLines(ch2Log).Length > 1));
                Assert.Equal(" PER(%)", File.ReadAllLines(ch2Log)[0]);
                Assert.EndsWith("] 0.600", File.ReadAllLines(ch2Log)[1]);
            }
        }

        [Fact]
        public void SettingsSystemLogFilterAndOptionsSavedOnCloseLoadedOnShow()
        {
            using (Session s = new Session(Define.ELoginIds.Admin, connect: false, relays: false))
            {
                s.Click("tsmiSysLog");
                Assert.True(SystemLog.SysLogEnabled);
                Assert.Equal("System log enabled.", s.Status);
                // a write that fails releases the log's lock for the other threads
                string path = SystemLog.SPath;
                foreach (Action log in new Action[] { () => SystemLog.LOGOUT("x"), () => SystemLog.ERROUT("x"), () => SystemLog.DBGOUT("x"), () => SystemLog.ExceptionLog(new Exception("x")) })
                {
                    // Assembly.Location is a file, so a directory path under it cannot be made and
                    // each write throws an IOException.
                    SystemLog.SPath = Path.Combine(typeof(JobTests).Assembly.Location, "system");
                    Assert.ThrowsAny<IOException>(log);
                    SystemLog.SPath = path;
                    System.Threading.Thread other = new System.Threading.Thread(() => log()) { IsBackground = true };
                    other.Start();
                    // Another thread then writes to a valid path and must finish within 5 s.
                    Assert.True(other.Join(5000), "a failed write kept the log's lock");
                }
                s.Click("tsmiPerDataFilter");
                Assert.True(Define.PercentFilter);
                Define.AvgCnt = 4;

                s.Logout();
                // On logout the options are saved as two lines, joined by "\n" alone.
                Assert.Equal("Percent Filter:1\nPercent Avg Cnt:4", File.ReadAllText(Application.StartupPath + @"\settings\options.dat"));

                // The globals are reset so that the next login can only restore them from
                // options.dat.
                Define.PercentFilter = false;
                Define.AvgCnt = 2;
                s.Login(Define.FrmLogin, Define.ELoginIds.Admin);
                Assert.True(Define.PercentFilter);
                Assert.Equal(4, Define.AvgCnt);
                Assert.True(s.Get<ToolStripMenuItem>("tsmiPerDataFilter").Checked);
            }
        }

        [Fact]
        public void LgHaWmTestRunsTheChannelForItsPeriodAndStops()
        {
            using (Session s = new Session(Define.ELoginIds.LGHA, relays: false))
            {
                DialogHook<FormLgHaWmTest> hook = new DialogHook<FormLgHaWmTest>(d =>
                {
                    Assert.True(Ui.WaitFor(() => Define.SenseLoop == 10));
                    // Item 1 is CH2 with a 2 s period, so dgvMonitoring row 1 should show 0.600 %.
                    Ui.Get<CheckedListBox>(d, "clstChSel").SetItemChecked(1, true);
                    Ui.Get<RadioButton>(d, "rbtnSec").Checked = true;
                    Ui.Get<NumericUpDown>(d, "nudChMonPeriod").Value = 2;
                    Button start = Ui.Get<Button>(d, "btnStartLgTest");
                    start.PerformClick();
                    // The button reads Stop while the test runs.
                    Assert.Equal("Stop", start.Text);

                    DataGridView mon = Ui.Get<DataGridView>(d, "dgvMonitoring");
                    Assert.True(Ui.WaitFor(() => Cell(mon, 1, 1) == "0.600 %"));
                    Assert.Equal("0.000 %", Cell(mon, 1, 0));
                    Assert.Equal(Color.Yellow, mon.Rows[1].Cells[0].Style.BackColor);
                    // 0x62: [7] PER_OUT, [6:4] 000 (Ch2 = CH1) .. 111 (Ch9 = CH8)
                    Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleRead, "62"));
                    // 0x90 sets PER_OUT, bit 7, and puts 001 in [6:4], which is Ch3 = CH2, the
                    // channel that was checked.
                    Assert.True(Ui.WaitFor(() => Define.RegControl.GetRegisterValue("62") == "90"));
                    // the elapsed time shows whole minutes and the tenths of a second: 61 min 3.02 s
                    typeof(FormLgHaWmTest).GetField("m_timeStartedTotal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .SetValue(d, DateTime.Now.AddMilliseconds(-(61 * 60000 + 3020)));
                    Ui.Call(d, "tmrDisplay_Tick", null, EventArgs.Empty);
                    Assert.EndsWith(" 61:03.0", Ui.Get<Label>(d, "lblTimeStampTotal").Text);
                    // The run stops by itself after its 2 s period.
                    Assert.True(Ui.WaitFor(() => start.Text == "Start"));
                    // all channels at once: the channel's time starts with the test
                    Ui.Get<RadioButton>(d, "rbtnReadRandomCh").Checked = true;
                    start.PerformClick();
                    Ui.Call(d, "tmrDisplay_Tick", null, EventArgs.Empty);
                    // In random-channel mode, the channel timer reads zero right after the start.
                    Assert.EndsWith(" 00:00.0", Ui.Get<Label>(d, "lblTimeStampCh").Text);
                    Assert.True(Ui.WaitFor(() => start.Text == "Start"));
                    d.Close();
                });
                s.Click("tsmiLgHaWmTest");
                hook.Verify();
                // After the dialog closes, the display is None and every channel is enabled again.
                Assert.Equal(Define.EMonDataDisplay.None, Define.MonDataDisplay);
                Assert.All(Define.MonData.ChEn, Assert.True);
            }
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            using (Session s = new Session(Define.ELoginIds.None, connect: false, relays: false))
            {
                DialogHook<FormAbout> hook = new DialogHook<FormAbout>(d =>
                {
                    // The About dialog is expected to show "Version V1.75".
                    Assert.Equal("Version V1.75", Ui.Get<Label>(d, "lblVersion").Text);
                    Ui.Get<Button>(d, "btnOk").PerformClick();
                });
                s.Click("tsmiAbout");
                hook.Verify();
            }
        }
    }
}
