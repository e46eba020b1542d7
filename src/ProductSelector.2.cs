/// <summary>
/// 产品选择控件
/// </summary>
partial class ProductSelector
{
    #region 控件声明
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// 表格
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// 号码文本对象
    /// </summary>
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// “branch”文本对象
    /// </summary>
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// 号码对象
    /// </summary>
    private System.Windows.Forms.ComboBox NoBox;
    /// <summary>
    /// 分支对象
    /// </summary>
    private System.Windows.Forms.ComboBox BranchCB;
    /// <summary>
    /// 功能模式文本
    /// </summary>
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// 倒置功能复选框
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox1;
    /// <summary>
    /// 录音复选框
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox2;
    /// <summary>
    /// GPS复选框
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox3;
    /// <summary>
    /// 单独作业复选框
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox4;
    /// <summary>
    /// 功能模式下拉选框
    /// </summary>
    private System.Windows.Forms.ComboBox combType;
    /// <summary>
    /// 度量选择文本
    /// </summary>
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// 度量下拉选择
    /// </summary>
    private System.Windows.Forms.ComboBox measege;
    /// <summary>
    /// 功能组分组框
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// 第二功能组单选按钮
    /// </summary>
    private System.Windows.Forms.RadioButton radioButton1;
    /// <summary>
    /// 第一功能组单选按钮
    /// </summary>
    private System.Windows.Forms.RadioButton radioButton2;
    /// <summary>
    /// BT复选框
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox6;
    /// <summary>
    /// 锁定标志
    /// </summary>
    private bool FrAutoCheck;

    /// <summary>
    /// 清除所有使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose( bool disposing )
    {
        // disposing is true for an explicit Dispose call and false on the finalizer path, where
        // other managed objects may already be finalized, so components is touched only in the
        // first case; it can be null because InitializeComponent here never creates a container.
        if( disposing && ( components != null ) )
        {
            // Disposing the container releases any non-visual components that were added to it.
            components.Dispose();
        }
        // This runs in both cases: the UserControl base releases the window handle and disposes
        // the child controls, including tableLayoutPanel1 and everything InitializeComponent
        // placed in it.
        base.Dispose( disposing );
    }

    #region 组件设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.NoBox = new System.Windows.Forms.ComboBox();
        this.BranchCB = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.checkBox2 = new System.Windows.Forms.CheckBox();
        this.checkBox3 = new System.Windows.Forms.CheckBox();
        this.checkBox4 = new System.Windows.Forms.CheckBox();
        this.label4 = new System.Windows.Forms.Label();
        this.measege = new System.Windows.Forms.ComboBox();
        this.combType = new System.Windows.Forms.ComboBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.radioButton1 = new System.Windows.Forms.RadioButton();
        this.radioButton2 = new System.Windows.Forms.RadioButton();
        this.checkBox6 = new System.Windows.Forms.CheckBox();
        this.tableLayoutPanel1.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
        this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent , 100F ) );
        this.tableLayoutPanel1.Controls.Add( this.label1 , 0 , 1 );
        this.tableLayoutPanel1.Controls.Add( this.label2 , 0 , 2 );
        this.tableLayoutPanel1.Controls.Add( this.NoBox , 1 , 1 );
        this.tableLayoutPanel1.Controls.Add( this.BranchCB , 1 , 2 );
        this.tableLayoutPanel1.Controls.Add( this.label3 , 0 , 4 );
        this.tableLayoutPanel1.Controls.Add( this.checkBox1 , 1 , 9 );
        this.tableLayoutPanel1.Controls.Add( this.checkBox2 , 1 , 7 );
        this.tableLayoutPanel1.Controls.Add( this.checkBox3 , 1 , 6 );
        this.tableLayoutPanel1.Controls.Add( this.checkBox4 , 1 , 10 );
        this.tableLayoutPanel1.Controls.Add( this.label4 , 0 , 0 );
        this.tableLayoutPanel1.Controls.Add( this.measege , 1 , 0 );
        this.tableLayoutPanel1.Controls.Add( this.combType , 1 , 5 );
        this.tableLayoutPanel1.Controls.Add( this.groupBox1 , 1 , 3 );
        this.tableLayoutPanel1.Controls.Add( this.checkBox6 , 1 , 8 );
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point( 0 , 0 );
        this.tableLayoutPanel1.Name = ResourceLoader.GetString( -1515982079 );
        this.tableLayoutPanel1.RowCount = 14;
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute , 5F ) );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
        this.tableLayoutPanel1.Size = new System.Drawing.Size( 349 , 250 );
        this.tableLayoutPanel1.TabIndex = 3;
        // 
        // label1
        // 
        this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point( 57 , 33 );
        this.label1.Name = ResourceLoader.GetString( -1516009303 );
        this.label1.Size = new System.Drawing.Size( 35 , 12 );
        this.label1.TabIndex = 0;
        this.label1.Text = ResourceLoader.GetString( -1515982064 );
        // 
        // label2
        // 
        this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point( 3 , 59 );
        this.label2.Name = ResourceLoader.GetString( -1515982045 );
        this.label2.Size = new System.Drawing.Size( 89 , 12 );
        this.label2.TabIndex = 1;
        this.label2.Text = ResourceLoader.GetString( -1515982021 );
        // 
        // NoBox
        // 
        this.NoBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.NoBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.NoBox.FormattingEnabled = true;
        this.NoBox.Location = new System.Drawing.Point( 98 , 29 );
        this.NoBox.Name = ResourceLoader.GetString( -1515979568 );
        this.NoBox.Size = new System.Drawing.Size( 248 , 20 );
        this.NoBox.TabIndex = 0;
        this.NoBox.SelectedIndexChanged += new System.EventHandler( this.noBoxsel_Index );
        // 
        // BranchCB
        // 
        this.BranchCB.Dock = System.Windows.Forms.DockStyle.Fill;
        this.BranchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BranchCB.FormattingEnabled = true;
        this.BranchCB.Location = new System.Drawing.Point( 98 , 55 );
        this.BranchCB.Name = ResourceLoader.GetString( -1515979551 );
        this.BranchCB.Size = new System.Drawing.Size( 248 , 20 );
        this.BranchCB.TabIndex = 1;
        this.BranchCB.SelectedIndexChanged += new System.EventHandler( this.comSelches );
        // 
        // label3
        // 
        this.label3.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point( 33 , 83 );
        this.label3.Name = ResourceLoader.GetString( -1515979527 );
        this.label3.Size = new System.Drawing.Size( 59 , 12 );
        this.label3.TabIndex = 13;
        this.label3.Text = ResourceLoader.GetString( -1515979639 );
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Location = new System.Drawing.Point( 98 , 209 );
        this.checkBox1.Name = ResourceLoader.GetString( -1516009200 );
        this.checkBox1.Size = new System.Drawing.Size( 72 , 16 );
        this.checkBox1.TabIndex = 17;
        this.checkBox1.Text = ResourceLoader.GetString( -1515979624 );
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // checkBox2
        // 
        this.checkBox2.AutoSize = true;
        this.checkBox2.Location = new System.Drawing.Point( 98 , 165 );
        this.checkBox2.Name = ResourceLoader.GetString( -1516009100 );
        this.checkBox2.Size = new System.Drawing.Size( 48 , 16 );
        this.checkBox2.TabIndex = 17;
        this.checkBox2.Text = ResourceLoader.GetString( -1515982940 );
        this.checkBox2.UseVisualStyleBackColor = true;
        // 
        // checkBox3
        // 
        this.checkBox3.AutoSize = true;
        this.checkBox3.Location = new System.Drawing.Point( 98 , 143 );
        this.checkBox3.Name = ResourceLoader.GetString( -1516008730 );
        this.checkBox3.Size = new System.Drawing.Size( 42 , 16 );
        this.checkBox3.TabIndex = 17;
        this.checkBox3.Text = ResourceLoader.GetString( -1515984216 );
        this.checkBox3.UseVisualStyleBackColor = true;
        // 
        // checkBox4
        // 
        this.checkBox4.AutoSize = true;
        this.checkBox4.Location = new System.Drawing.Point( 98 , 231 );
        this.checkBox4.Name = ResourceLoader.GetString( -1516009155 );
        this.checkBox4.Size = new System.Drawing.Size( 96 , 16 );
        this.checkBox4.TabIndex = 18;
        this.checkBox4.Text = ResourceLoader.GetString( -1515979607 );
        this.checkBox4.UseVisualStyleBackColor = true;
        // 
        // label4
        // 
        this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point( 33 , 7 );
        this.label4.Name = ResourceLoader.GetString( -1515979706 );
        this.label4.Size = new System.Drawing.Size( 59 , 12 );
        this.label4.TabIndex = 0;
        this.label4.Text = ResourceLoader.GetString( -1515979704 );
        // 
        // measege
        // 
        this.measege.Dock = System.Windows.Forms.DockStyle.Fill;
        this.measege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.measege.FormattingEnabled = true;
        this.measege.Location = new System.Drawing.Point( 98 , 3 );
        this.measege.Name = ResourceLoader.GetString( -1515979673 );
        this.measege.Size = new System.Drawing.Size( 248 , 20 );
        this.measege.TabIndex = 0;
        this.measege.SelectedIndexChanged += new System.EventHandler( this.SerHander );
        // 
        // combType
        // 
        this.combType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.combType.FormattingEnabled = true;
        this.combType.Location = new System.Drawing.Point( 98 , 117 );
        this.combType.Name = ResourceLoader.GetString( -1515979671 );
        this.combType.Size = new System.Drawing.Size( 209 , 20 );
        this.combType.TabIndex = 19;
        this.combType.SelectedIndexChanged += new System.EventHandler( this.comSelectIndex );
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add( this.radioButton1 );
        this.groupBox1.Controls.Add( this.radioButton2 );
        this.groupBox1.Location = new System.Drawing.Point( 98 , 81 );
        this.groupBox1.Name = ResourceLoader.GetString( -1515979771 );
        this.tableLayoutPanel1.SetRowSpan( this.groupBox1 , 2 );
        this.groupBox1.Size = new System.Drawing.Size( 248 , 30 );
        this.groupBox1.TabIndex = 20;
        this.groupBox1.TabStop = false;
        // 
        // radioButton1
        // 
        this.radioButton1.AutoSize = true;
        this.radioButton1.Location = new System.Drawing.Point( 111 , 10 );
        this.radioButton1.Name = ResourceLoader.GetString( -1515979767 );
        this.radioButton1.Size = new System.Drawing.Size( 71 , 16 );
        this.radioButton1.TabIndex = 1;
        this.radioButton1.TabStop = true;
        this.radioButton1.Text = ResourceLoader.GetString( -1515979749 );
        this.radioButton1.UseVisualStyleBackColor = true;
        this.radioButton1.CheckedChanged += new System.EventHandler( this.ChangeTyepBT_EvSel );
        // 
        // radioButton2
        // 
        this.radioButton2.AutoSize = true;
        this.radioButton2.Location = new System.Drawing.Point( 7 , 10 );
        this.radioButton2.Name = ResourceLoader.GetString( -1515979732 );
        this.radioButton2.Size = new System.Drawing.Size( 71 , 16 );
        this.radioButton2.TabIndex = 0;
        this.radioButton2.TabStop = true;
        this.radioButton2.Text = ResourceLoader.GetString( -1515979718 );
        this.radioButton2.UseVisualStyleBackColor = true;
        this.radioButton2.CheckedChanged += new System.EventHandler( this.ChangeTyepBT_EvSel );
        // 
        // checkBox6
        // 
        this.checkBox6.AutoSize = true;
        this.checkBox6.Location = new System.Drawing.Point( 98 , 187 );
        this.checkBox6.Name = ResourceLoader.GetString( -1516008838 );
        this.checkBox6.Size = new System.Drawing.Size( 48 , 16 );
        this.checkBox6.TabIndex = 17;
        this.checkBox6.Text = ResourceLoader.GetString( -1516008941 );
        this.checkBox6.UseVisualStyleBackColor = true;
        // 
        // ProductSelector
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 12F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.Controls.Add( this.tableLayoutPanel1 );
        this.Name = ResourceLoader.GetString( -1515979317 );
        this.Size = new System.Drawing.Size( 349 , 250 );
        this.Load += new System.EventHandler( this.control_InitRaw );
        this.tableLayoutPanel1.ResumeLayout( false );
        this.tableLayoutPanel1.PerformLayout();
        this.groupBox1.ResumeLayout( false );
        this.groupBox1.PerformLayout();
        this.ResumeLayout( false );
        this.PerformLayout();

    }

    #endregion
    #endregion
}
