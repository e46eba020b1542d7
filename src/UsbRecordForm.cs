/*
 * Shows a dialog that reads operation-log records from a USB-connected device and lists them in a
 * grid. On load it localizes its texts, finds the USB device through the owning MainForm's window
 * handle, and turns the read button on only while ProUSB.Validation accepts the device.
 * Device-change messages reach ProUSB through WndProc, and its DeviceChange event refreshes that
 * state. A click copies the typed password and starts a BackgroundWorker. The worker handshakes,
 * checks the device family and compatibility, then reads the records. The completion handler binds
 * them to the grid and turns the controls back on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BFDX.IO.USB;
using BFDX.Windows.Forms;

/// <summary>
/// 通过USB读取设备记录的窗体
/// </summary>
public sealed class UsbRecordForm : Form
{
    /// <summary>
    /// MDI父窗体里当前活动的子窗体
    /// </summary>
    private ChildForm _owner;

    /// <summary>
    /// USB通信类
    /// </summary>
    private ProUSB _usb;

    /// <summary>
    /// 已连接的提示文本
    /// </summary>
    private string _fmtConnected;

    /// <summary>
    /// 未连接的提示文本
    /// </summary>
    private string _fmtNotConnected;

    /// <summary>
    /// 处理进程
    /// </summary>
    private BackgroundWorker _bkWorker;

    /// <summary>
    /// 输入的密码
    /// </summary>
    private string _pwFilePath;

    /// <summary>
    /// 是否忙碌
    /// </summary>
    private bool _busy;

    /// <summary>
    /// Designer component container; the constructor sets it to null and Dispose releases it only
    /// when it is non-null.
    /// </summary>
    private IContainer components;

    private TableLayoutPanel tlp;

    private Label lblPasswordCaption;

    private PasswordBox pwbPassword;

    private Button btnBind;

    private ProgressBar prgBar;

    private Label lblConnected;

    /// <summary>
    /// Read-only grid that the completion handler binds to the record list; its columns get their
    /// DataPropertyName only after a successful read.
    /// </summary>
    private DataGridView dgvSpiModules;

    private DataGridViewTextBoxColumn colRowHeader;

    private DataGridViewTextBoxColumn colKind;

    private DataGridViewTextBoxColumn colFuns;

    private DataGridViewTextBoxColumn colError;

    /// <summary>
    /// 构造函数
    /// </summary>
    public UsbRecordForm()
    {
        this.components = null;
        this.InitializeComponent();
    }

    /// <summary>
    /// 设置忙碌标志
    /// </summary>
    /// <param name="value">是否忙碌</param>
    public void SetBusy(bool value)
    {
        this._busy = value;
    }

    /// <summary>
    /// 是否忙碌
    /// </summary>
    /// <returns>false表示空闲，true表示忙碌</returns>
    public bool IsBusy()
    {
        return this._busy;
    }

    /// <summary>
    /// 窗体装载
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void WhenFormLoad(object sender, EventArgs e)
    {
        // _ResetMessage must run before _ConnectDevice because _UpdateDeviceStatus writes
        // _fmtConnected or _fmtNotConnected into the status label, and those are loaded there.
        this.dgvSpiModules.ReadOnly = true;
        this._UpdateFont();
        this._ResetMessage();
        this._ConnectDevice();
        // The worker is created after the device lookup; the click handler checks for null, so a
        // click before this point does nothing.
        this._bkWorker = new BackgroundWorker();
        this._bkWorker.WorkerReportsProgress = true;
        this._bkWorker.DoWork += new DoWorkEventHandler(this._BkWorkerDoWork);
        this._bkWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._BkWorkerRunWorkerCompleted);
    }

    /// <summary>
    /// 更新主窗口字体
    /// </summary>
    private void _UpdateFont()
    {
        try
        {
            // Rewrites the fonts of child controls only when the shared font differs from this
            // form's font; any failure is ignored and the designer font stays.
            Font a = FontProvider.QueryVaryFont();
            if (a != this.Font)
            {
                FontProvider.UpdateVaryFont(this.Controls);
            }
        }
        catch
        {
            // ignore
        }
    }

    /// <summary>
    /// 窗口正在关闭时
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void WhenFormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is refused with a beep while a read is running, so the worker never reports
        // completion to a disposed form.
        if (this._bkWorker != null && this._bkWorker.IsBusy)
        {
            Console.Beep();
            e.Cancel = true;
        }
    }

    /// <summary>
    /// 窗体已关闭
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void WhenFormClosed(object sender, FormClosedEventArgs e)
    {
        // Unhooks the event before disposing, so a late device change cannot call
        // _UpdateDeviceStatus on the closed form.
        if (this._usb != null)
        {
            this._usb.DeviceChange -= new EventHandler(this._UsbDeviceChange);
            this._usb.Dispose();
        }
    }

    /// <summary>
    /// 重置提示消息
    /// </summary>
    private void _ResetMessage()
    {
        // Re-enters itself on the UI thread when called from another thread; nothing is done until
        // the window handle exists.
        if (this.InvokeRequired)
        {
            MethodInvoker invoker = new MethodInvoker(this._ResetMessage);
            this.Invoke(invoker);
        }
        else
        {
            if (this.IsHandleCreated)
            {
                this.SuspendLayout();

                // 窗体文本
                this.Text = ResourceText.GetText(2359);
                this.lblPasswordCaption.Text = ResourceText.GetText(4866);
                this._fmtConnected = ResourceText.GetText(4867);
                this._fmtNotConnected = ResourceText.GetText(4868);
                this.btnBind.Text = ResourceText.GetText(5120);
                this.colRowHeader.HeaderText = ResourceText.GetText(4883);
                this.colKind.HeaderText = ResourceText.GetText(1923);
                this.colFuns.HeaderText = ResourceText.GetText(2352);
                this.colError.HeaderText = ResourceText.GetText(2353);

                // The row-number column is hidden because the numbers are written into the row
                // header cells after binding.
                this.colRowHeader.Visible = false;
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }

    /// <summary>
    /// USB设备状态切换
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void _UsbDeviceChange(object sender, EventArgs e)
    {
        this._UpdateDeviceStatus();
    }

    /// <summary>
    /// 准备USB通信
    /// </summary>
    private void _ConnectDevice()
    {
        // Works only when the owner is a MainForm; otherwise the dialog closes itself during Load.
        MainForm mdiForm = this.Owner as MainForm;
        if (mdiForm != null)
        {
            this.lblPasswordCaption.Visible = true;
            this.pwbPassword.Visible = true;
            this.pwbPassword.Text = string.Empty;
            this._owner = mdiForm.ActiveMdiChild as ChildForm;
            // Passes this form's handle so device notifications come back to it through WndProc;
            // _usb can stay null when no device is found.
            UsbDriver.FindUsbDevice(this.Handle, out this._usb);
            this._UpdateDeviceStatus();
            if (this._usb != null)
            {
                this._usb.DeviceChange += new EventHandler(this._UsbDeviceChange);
            }
        }
        else
        {
            this.Close();
        }
    }

    /// <summary>
    /// 开始读取
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void WhenButtonBindClicked(object sender, EventArgs e)
    {
        // The Enter key also reaches this handler through AcceptButton, so the Enabled check keeps
        // it inert while disconnected or busy.
        if (this.btnBind.Enabled)
        {
            if (PermissionCheck.IsPermitted())
            {
                if (ProUSB.Validation(this._usb))
                {
                    if (this._bkWorker != null && !this._bkWorker.IsBusy)
                    {
                        TraceLog.AddBlank();
                        TraceLog.AddSeparator();
                        this.Cursor = Cursors.WaitCursor;
                        this.pwbPassword.Enabled = false;
                        this.btnBind.Enabled = false;
                        this.prgBar.Style = ProgressBarStyle.Marquee;
                        // The password is copied on the UI thread so the worker never reads the
                        // control; the controls stay disabled until the completion handler runs.
                        this._pwFilePath = this.pwbPassword.Text;
                        this._usb.ResetPipe();
                        this._bkWorker.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBoxHelper.Display(
                            this,
                            ResourceText.GetText(5657));
                        this.btnBind.Enabled = true;
                    }
                }
                else
                {
                    MessageBoxHelper.Display(
                        this,
                        ResourceText.GetText(5659));
                    this.btnBind.Enabled = true;
                }
            }
            else
            {
                MessageBoxHelper.Display(this, ResourceText.GetText(5662));
                this.btnBind.Enabled = true;
            }
        }
    }

    /// <summary>
    /// 只有设备连接上才可使用读取按钮
    /// </summary>
    private void _UpdateDeviceStatus()
    {
        // Button and green label follow Validation, so a device removed during use disables
        // reading at once.
        if (ProUSB.Validation(this._usb))
        {
            this.lblConnected.Text = this._fmtConnected;
            this.lblConnected.BackColor = Color.LimeGreen;
            this.btnBind.Enabled = true;
        }
        else
        {
            this.lblConnected.Text = this._fmtNotConnected;
            this.lblConnected.BackColor = this.BackColor;
            this.btnBind.Enabled = false;
        }
    }

    /// <summary>
    /// 进程执行
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void _BkWorkerDoWork(object sender, DoWorkEventArgs e)
    {
        // The result defaults to false and is replaced only on the family-match path. A family
        // mismatch, a failed handshake, a missing config or an exception all leave false. The
        // completion handler then also shows its generic message.
        e.Result = false;
        try
        {
            if (PermissionCheck.IsPermitted(this, this._usb))
            {
                string pwPipeFilePath = this._pwFilePath;
                // The typed password becomes the AES key before the handshake, so a wrong password
                // makes SendHandshake fail.
                UsbDriver.SetAesKeyFromText(pwPipeFilePath);
                if (UsbDriver.SendHandshake(this._usb))
                {
                    DeviceInfo2 version = UsbDriver.ReadDeviceConfig(this._usb, false);
                    if (version != null)
                    {
                        // A device from another family is disconnected and reported, and the
                        // worker returns early with the result still false.
                        if (!DeviceCatalog2.IsSameDeviceFamily(version.GetPduType().GetPduSn()))
                        {
                            UsbDriver.SendDisconnect(this._usb);
                            string msg =
                                string.Format(
                                ResourceLoader.GetString(-1516037304),
                                ResourceText.GetText(5668),
                                version.GetPduType().GetPduSn());
                            MessageBoxHelper.Display(this, msg);
                            return;
                        }
                        else
                        {
                            // Stores the record list, or null when the version check fails; a null
                            // result makes the completion handler show no further message.
                            e.Result = this.CheckModules(version);
                        }
                    }
                    else
                    {
                        MessageBoxHelper.Display(this, ResourceText.GetText(5638));
                    }
                }
                else
                {
                    MessageBoxHelper.Display(this, ResourceText.GetText(5637));
                }
            }
        }
        catch
        {
            MessageBoxHelper.Display(this, ResourceText.GetText(5673), ResourceText.GetText(5674));
        }
    }

    /// <summary>
    /// 检查必须具备的功能，返回目标缺少哪些功能的说明
    /// </summary>
    /// <param name="obj">功能对象</param>
    /// <param name="target">目标对象</param>
    /// <returns>目标缺少的功能</returns>
    private string CheckModules(DeviceFunctionBase obj, DeviceFunctionBase target)
    {
        // Builds a text from the text of every function that obj has and target lacks, each
        // followed by the same separator. Example: if obj has GPS and Record but target has only
        // GPS, only the Record text and one separator are added.
        string reason = string.Empty;
        if (obj.GPSFunction)
        {
            if (!target.GPSFunction)
            {
                reason += ResourceText.GetText(4614) + ResourceLoader.GetString(-1516044170);
            }
        }

        if (obj.RecordFunction)
        {
            if (!target.RecordFunction)
            {
                reason += ResourceText.GetText(4615) + ResourceLoader.GetString(-1516044170);
            }
        }

        if (obj.UpendFunction)
        {
            if (!target.UpendFunction)
            {
                reason += ResourceText.GetText(4616) + ResourceLoader.GetString(-1516044170);
            }
        }

        if (obj.WorkAloneFunction)
        {
            if (!target.WorkAloneFunction)
            {
                reason += ResourceText.GetText(4617) + ResourceLoader.GetString(-1516044170);
            }
        }

        // Strips trailing '、' characters so that no separator of that kind is left after the last
        // entry; an empty result means nothing is missing.
        reason = reason.TrimEnd('、');
        return reason;
    }

    /// <summary>
    /// 检查设备并读取记录
    /// </summary>
    /// <param name="pdu">设备信息</param>
    /// <returns>集合对象</returns>
    private List<OperLogEntry> CheckModules(DeviceInfo2 pdu)
    {
        // The serial number, photo info and cup type are logged before the check, and the same
        // text is added to both error messages.
        string logText =
            string.Format(
            ResourceLoader.GetString(-1516028335),
            pdu.GetPduType().GetPduSn(),
            pdu.GetPhotoInfo().ToString(),
            pdu.GetCupType().ToString());
        TraceLog.WriteLine(logText);
        try
        {
            DeviceEntry temp = DeviceCatalog2.FindDevice(pdu.GetPduType().GetPduSn(), false);
            // An incompatible hardware/software pair causes a disconnect and a message, and the
            // method falls through to return null.
            if (!temp.IsCompatible(pdu.GetPhotoInfo().GetHardwareVersion(), pdu.GetPhotoInfo().GetSoftwareVersion()))
            {
                UsbDriver.SendDisconnect(this._usb);
                MessageBoxHelper.Display(this, ResourceText.GetText(5665) + logText);
            }
            else
            {
                return UsbDriver.ReadLogRecords(this._usb);
            }
        }
        catch
        {
            MessageBoxHelper.Display(this, ResourceText.GetText(5673) + logText, ResourceText.GetText(5676));
        }

        return null;
    }

    /// <summary>
    /// 检查版本
    /// </summary>
    /// <param name="original">设备</param>
    /// <param name="first">第一个版本</param>
    /// <param name="second">第二个版本</param>
    /// <returns>只有一个版本低于界限=true,否则=false</returns>
    private bool CheckModules(DeviceEntry original, System.Version first, System.Version second)
    {
        System.Version cc;
        // The limit is 2.1.0 for the bridge device and 2.0.0 for any other device.
        if (original == DeviceCatalog2.GetBridgeDevice())
        {
            cc = new System.Version(2, 1, 0);
        }
        else
        {
            cc = new System.Version(2, 0, 0);
        }

        // XOR makes this true only when exactly one version is below the limit. With a 2.0.0
        // limit, 1.9 and 2.3 give true, while 1.5 and 1.8 give false, and so do 2.2 and 2.5.
        bool ok = (first < cc ^ second < cc);
        return ok;
    }

    /// <summary>
    /// 进程完成
    /// </summary>
    /// <param name="sender">对象</param>
    /// <param name="e">事件参数</param>
    private void _BkWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // A null result (failed check) shows nothing, a bool false shows message 5699, and an
        // empty list leaves the grid as it was.
        if (e.Result != null)
        {
            if (e.Result is List<OperLogEntry>)
            {
                List<OperLogEntry> result = (List<OperLogEntry>)e.Result;
                if (result != null && result.Count > 0)
                {
                    // Column binding is set by hand because AutoGenerateColumns is off, so only
                    // the four designer columns appear.
                    this.dgvSpiModules.AutoGenerateColumns = false;
                    this.dgvSpiModules.DataSource = result;
                    this.colRowHeader.DataPropertyName = ResourceLoader.GetString(-1515998786);
                    this.colRowHeader.Visible = false;
                    this.colKind.DataPropertyName = ResourceLoader.GetString(-1516018580);
                    this.colFuns.DataPropertyName = ResourceLoader.GetString(-1516018575);
                    this.colError.DataPropertyName = ResourceLoader.GetString(-1516018676);
                    // The pre-increment numbers rows from one: row 0 gets "1" and row 1 gets "2".
                    int i = 0;
                    while (i < this.dgvSpiModules.RowCount)
                    {
                        DataGridViewRowHeaderCell cell = this.dgvSpiModules.Rows[i].HeaderCell;
                        cell.Value = (++i).ToString();
                    }

                    this.dgvSpiModules.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
                }
            }
            else
            {
                MessageBoxHelper.Display(this, ResourceText.GetText(5699));
            }
        }

        // Runs on every outcome and undoes the disabling done by the click handler.
        this.pwbPassword.Enabled = true;
        this.btnBind.Enabled = true;
        this.Cursor = Cursors.Default;
        this.prgBar.Style = ProgressBarStyle.Blocks;
    }

    /// <summary>
    /// 消息转换
    /// </summary>
    /// <param name="m">消息</param>
    protected override void WndProc(ref Message m)
    {
        if (this._usb != null)
        {
            // Each window message goes to ProUSB before the base handler, which is how it detects
            // device arrival and removal.
            this._usb.UsbWndProc(ref m);
        }

        base.WndProc(ref m);
    }

    /// <summary>
    /// 销毁
    /// </summary>
    /// <param name="disposing">销毁</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// 初始化控件
    /// </summary>
    private void InitializeComponent()
    {
        this.tlp = new TableLayoutPanel();
        this.pwbPassword = new PasswordBox();
        this.lblPasswordCaption = new Label();
        this.lblConnected = new Label();
        this.prgBar = new ProgressBar();
        this.btnBind = new Button();
        this.dgvSpiModules = new DataGridView();
        this.colRowHeader = new DataGridViewTextBoxColumn();
        this.colKind = new DataGridViewTextBoxColumn();
        this.colFuns = new DataGridViewTextBoxColumn();
        this.colError = new DataGridViewTextBoxColumn();
        this.tlp.SuspendLayout();
        ((ISupportInitialize)this.dgvSpiModules).BeginInit();
        this.SuspendLayout();

        // tlp
        this.tlp.AutoSize = true;
        this.tlp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tlp.BackgroundImageLayout = ImageLayout.None;
        this.tlp.ColumnCount = 5;
        this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tlp.ColumnStyles.Add(new ColumnStyle());
        this.tlp.ColumnStyles.Add(new ColumnStyle());
        this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tlp.Controls.Add(this.pwbPassword, 3, 1);
        this.tlp.Controls.Add(this.lblPasswordCaption, 2, 1);
        this.tlp.Controls.Add(this.lblConnected, 1, 1);
        this.tlp.Controls.Add(this.prgBar, 1, 2);
        this.tlp.Controls.Add(this.btnBind, 3, 2);
        this.tlp.Controls.Add(this.dgvSpiModules, 1, 3);
        this.tlp.Dock = DockStyle.Fill;
        this.tlp.Location = new Point(0, 0);
        this.tlp.Name = ResourceLoader.GetString(-1515998907);
        this.tlp.RowCount = 5;
        this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
        this.tlp.RowStyles.Add(new RowStyle());
        this.tlp.RowStyles.Add(new RowStyle());
        this.tlp.RowStyles.Add(new RowStyle());
        this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlp.Size = new Size(676, 436);
        this.tlp.TabIndex = 0;

        // pwbPassword
        this.pwbPassword.ImeMode = ImeMode.Disable;
        this.pwbPassword.Location = new Point(553, 13);
        this.pwbPassword.MaxLength = 8;
        this.pwbPassword.Name = ResourceLoader.GetString(-1515986841);
        this.pwbPassword.PasswordFixedLength = false;
        this.pwbPassword.PasswordType = PasswordTypes.Number;
        this.pwbPassword.ShortcutsEnabled = false;
        this.pwbPassword.Size = new Size(100, 21);
        this.pwbPassword.TabIndex = 0;
        this.pwbPassword.UseSystemPasswordChar = true;

        // lblPasswordCaption
        this.lblPasswordCaption.Anchor = AnchorStyles.Right;
        this.lblPasswordCaption.AutoSize = true;
        this.lblPasswordCaption.Location = new Point(488, 17);
        this.lblPasswordCaption.Name = ResourceLoader.GetString(-1515986827);
        this.lblPasswordCaption.Size = new Size(59, 12);
        this.lblPasswordCaption.TabIndex = 0;
        this.lblPasswordCaption.Text = ResourceLoader.GetString(-1516037366);

        // lblConnected
        this.lblConnected.Anchor = AnchorStyles.None;
        this.lblConnected.AutoSize = true;
        this.lblConnected.BackColor = SystemColors.Control;
        this.lblConnected.Font = new Font(ResourceLoader.GetString(-1515998935), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.lblConnected.Location = new Point(214, 13);
        this.lblConnected.Name = ResourceLoader.GetString(-1516037351);
        this.lblConnected.Size = new Size(76, 21);
        this.lblConnected.TabIndex = 5;
        this.lblConnected.Text = ResourceLoader.GetString(-1516039976);

        // prgBar
        this.prgBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.tlp.SetColumnSpan(this.prgBar, 2);
        this.prgBar.Location = new Point(23, 42);
        this.prgBar.Name = ResourceLoader.GetString(-1516041353);
        this.prgBar.Size = new Size(524, 20);
        this.prgBar.TabIndex = 1;

        // btnBind
        this.btnBind.Anchor = AnchorStyles.None;
        this.btnBind.Location = new Point(565, 40);
        this.btnBind.Name = ResourceLoader.GetString(-1516041468);
        this.btnBind.Size = new Size(75, 25);
        this.btnBind.TabIndex = 1;
        this.btnBind.Text = ResourceLoader.GetString(-1516041415);
        this.btnBind.UseVisualStyleBackColor = true;
        this.btnBind.Click += new EventHandler(this.WhenButtonBindClicked);

        // dgvSpiModules
        this.dgvSpiModules.AllowUserToAddRows = false;
        this.dgvSpiModules.AllowUserToDeleteRows = false;
        this.dgvSpiModules.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvSpiModules.Columns.AddRange(new DataGridViewColumn[]
        {
            this.colRowHeader,
            this.colKind,
            this.colFuns,
            this.colError
        });
        this.tlp.SetColumnSpan(this.dgvSpiModules, 3);
        this.dgvSpiModules.Dock = DockStyle.Fill;
        this.dgvSpiModules.Location = new Point(23, 71);
        this.dgvSpiModules.Name = ResourceLoader.GetString(-1516018649);
        this.dgvSpiModules.RowTemplate.Height = 23;
        this.dgvSpiModules.Size = new Size(630, 350);
        this.dgvSpiModules.TabIndex = 6;

        // colRowHeader
        this.colRowHeader.HeaderText = ResourceLoader.GetString(-1516004001);
        this.colRowHeader.Name = ResourceLoader.GetString(-1516018643);
        this.colRowHeader.Width = 60;

        // colKind
        this.colKind.HeaderText = ResourceLoader.GetString(-1516018639);
        this.colKind.Name = ResourceLoader.GetString(-1516018234);
        this.colKind.Width = 140;

        // colFuns
        this.colFuns.HeaderText = ResourceLoader.GetString(-1516018232);
        this.colFuns.Name = ResourceLoader.GetString(-1516018215);
        this.colFuns.Width = 120;

        // colError
        this.colError.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colError.HeaderText = ResourceLoader.GetString(-1516018197);
        this.colError.Name = ResourceLoader.GetString(-1516018180);

        // UsbRecordForm
        this.AcceptButton = this.btnBind;
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.ClientSize = new Size(676, 436);
        this.Controls.Add(this.tlp);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceLoader.GetString(-1516018290);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceLoader.GetString(-1516036751);
        this.FormClosing += new FormClosingEventHandler(this.WhenFormClosing);
        this.FormClosed += new FormClosedEventHandler(this.WhenFormClosed);
        this.Load += new EventHandler(this.WhenFormLoad);
        this.tlp.ResumeLayout(false);
        this.tlp.PerformLayout();
        ((ISupportInitialize)this.dgvSpiModules).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
