/*
 * A user control for picking a product, one of its branches and a function mode, and for building
 * a configuration code from that choice. Loading binds a hidden measure list, whose change handler
 * fills the product list. A product change binds that product's branches and function list, and
 * each combo change cascades into the next handler. Product and branch changes notify subscribers
 * through one multicast delegate. The function checkboxes mirror the chosen function and are read
 * back as two ASCII flag bytes that replace the product code's suffix.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

#endregion

#region ProductSelector 类
/// <summary>
/// 产品选择控件
/// </summary>
public sealed partial class ProductSelector : UserControl
{
    /// <summary>
    /// 选择产品或branch后发生的事件处理函数。
    /// </summary>
    /// <param name="non">产品代码字符串</param>
    /// <param name="desc">branch描述</param>
    public delegate void SelectionHandler( string non , Capability desc );

    /// <summary>
    /// 选择产品或branch后通知的处理函数
    /// </summary>
    private SelectionHandler NObranEvent;

    /// <summary>
    /// 选择默认功能后置位，下一次切换功能时恢复复选框
    /// </summary>
    private bool EventUpdateN = false;

    /// <summary>
    /// Function-code to label pairs built during Load for codes 0, 1, 2, 3, 4, 7 and 8; each label
    /// is a resource format string filled with a ResourceText entry.
    /// </summary>
    private List<KeyValuePair<int , string>> rathinType;

    /// <summary>
    /// Same shape as rathinType but for codes 0, 5, 2, 6, 7 and 8, reusing several of the same
    /// format and text entries.
    /// </summary>
    private List<KeyValuePair<int , string>> taType;

    /// <summary>
    /// 当前选择的产品
    /// </summary>
    private DeviceEntry ProUpDo;

    /// <summary>
    /// 构造函数
    /// </summary>
    public ProductSelector()
    {
        // Only creates and lays out the child controls; the lists are filled in the Load handler
        // control_InitRaw, so the combos stay empty until the control loads.
        InitializeComponent();
    }

    /// <summary>
    /// 添加选择变更处理函数
    /// </summary>
    /// <param name="handler"></param>
    public void AddChangeHandler( SelectionHandler handler )
    {
        // Handlers combine as a multicast delegate: adding the same handler twice makes it run
        // twice per notification, and one RemoveChangeHandler call removes only one copy.
        NObranEvent += handler;
    }

    /// <summary>
    /// 移除选择变更处理函数
    /// </summary>
    /// <param name="handler"></param>
    public void RemoveChangeHandler( SelectionHandler handler )
    {
        NObranEvent -= handler;
    }

    /// <summary>
    /// 获取锁定标志
    /// </summary>
    public bool GetLocked()
    {
        // Returns the flag last stored by SetLocked; Load resets it to false.
        return FrAutoCheck;
    }

    /// <summary>
    /// 设置锁定标志
    /// </summary>
    public void SetLocked( bool value )
    {
        FrAutoCheck = value;
    }

    /// <summary>
    /// 获取选择结果代码
    /// </summary>
    public string GetSelectionCode()
    {
        // Null when no branch is selected; otherwise the product code, with its suffix replaced by
        // the flag characters when the product supports function modes.
        return GetMsgText();
    }

    /// <summary>
    /// 选择的产品
    /// </summary>
    public DeviceEntry GetSelectedProduct()
    {
        // Null when nothing is selected or the item is not a DeviceEntry.
        return NoBox.SelectedItem as DeviceEntry;
    }

    /// <summary>
    /// 选定产品
    /// </summary>
    public void SelectProduct( DeviceEntry value )
    {
        // FindString returns the first item whose displayed text starts with the name, ignoring
        // case, so a name that is a prefix of another product's name can select the earlier-listed
        // one.
        int nTmp = NoBox.FindString(value.ProductName);
        // A name that is not found leaves the current selection as it is and raises no change.
        if (nTmp != -1)
        {
            // Changing the index raises noBoxsel_Index, which rebinds branches and functions and
            // notifies subscribers.
            NoBox.SelectedIndex = nTmp;
        }
    }

    /// <summary>
    /// 选择的branch
    /// </summary>
    public Capability GetSelectedVariant()
    {
        return BranchCB.SelectedItem as Capability;
    }

    /// <summary>
    /// 选定branch
    /// </summary>
    public void SelectVariant( Capability value )
    {
        // Uses the same prefix lookup as SelectProduct, against the branch descriptions.
        int nTmp = BranchCB.FindString(value.Description);
        if (nTmp != -1)
        {
            // Raises comSelches, which notifies subscribers with the current product code and this
            // branch.
            BranchCB.SelectedIndex = nTmp;
        }
    }

    /// <summary>
    /// 功能状态代码
    /// </summary>
    public byte[] GetFunctionBytes()
    {
        // Builds a new two-byte array from the current checkbox states on every call.
        return GetCheckVal();
    }
    
    /// <summary>
    /// 选定功能模式
    /// </summary>
    /// <param name="func"></param>
    public void SelectFunction( DeviceFunctionBase func )
    {
        // A product must be selected before calling this; only products that support function
        // modes have combType filled.
        if( GetSelectedProduct().CouldArmType() )
        {
            int nTmp = combType.FindString( func.Description );
            if( nTmp != -1 )
            {
                combType.SelectedIndex = nTmp;
                // The flags are applied explicitly because setting an unchanged index raises no
                // comSelectIndex, and because for the default entry that handler clears the boxes;
                // this call sets them from func either way.
                DoFuncSel( func );
            }
        }
    }

    /// <summary>
    /// 获取当前branch索引
    /// </summary>
    public int GetVariantIndex()
    {
        return BranchCB.SelectedIndex;
    }

    /// <summary>
    /// 获取当前产品索引
    /// </summary>
    public int GetProductIndex()
    {
        return NoBox.SelectedIndex;
    }

    /// <summary>
    /// 获取当前度量单位
    /// </summary>
    public int GetModeIndex()
    {
        return measege.SelectedIndex;
    }

    /// <summary>
    /// 是否可编辑
    /// </summary>
    public bool CanEdit()
    {
        // Constant true; no state of the control changes it.
        return true;
    }

    /// <summary>
    /// 设置控件是否可操作
    /// </summary>
    public void SetInteractive( bool value )
    {
        // Enables or disables the pickers and function checkboxes together; measege and the radio
        // buttons keep their state.
        allProHavePower( value );
    }

    #region 窗体初始化

    /// <summary>
    /// 窗体加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void control_InitRaw( object sender , EventArgs e )
    {
        // Runs when the control loads, so every binding below happens after InitializeComponent
        // has created the child controls.
        SetLocked( false );
        rathinType = new List<KeyValuePair<int , string>>();
        rathinType.Add( new KeyValuePair<int , string>( 0 , string.Format( ResourceLoader.GetString( -1516000505 ) , ResourceText.GetText( 4613 ) ) ) );
        rathinType.Add( new KeyValuePair<int , string>( 1 , string.Format( ResourceLoader.GetString( -1515981945 ) , ResourceText.GetText( 4614 ) ) ) );
        rathinType.Add( new KeyValuePair<int , string>( 2 , string.Format( ResourceLoader.GetString( -1515981942 ) , ResourceText.GetText( 4615 ) ) ) );
        rathinType.Add( new KeyValuePair<int , string>( 3 , string.Format( ResourceLoader.GetString( -1515981923 ) , ResourceText.GetText( 4619 ) ) ) );
        rathinType.Add( new KeyValuePair<int , string>( 4 , string.Format( ResourceLoader.GetString( -1515981920 ) , ResourceText.GetText( 4621 ) ) ) );
        rathinType.Add( new KeyValuePair<int , string>( 7 , string.Format( ResourceLoader.GetString( -1515981902 ) , ResourceText.GetText( 4618 ) ) ) );
        rathinType.Add( new KeyValuePair<int , string>( 8 , string.Format( ResourceLoader.GetString( -1516004302 ) , ResourceText.GetText( 4620 ) ) ) );

        taType = new List<KeyValuePair<int , string>>();
        taType.Add( new KeyValuePair<int , string>( 0 , string.Format( ResourceLoader.GetString( -1516000505 ) , ResourceText.GetText( 4613 ) ) ) );
        taType.Add( new KeyValuePair<int , string>( 5 , string.Format( ResourceLoader.GetString( -1515981945 ) , ResourceText.GetText( 4614 ) ) ) );
        taType.Add( new KeyValuePair<int , string>( 2 , string.Format( ResourceLoader.GetString( -1515982011 ) , ResourceText.GetText( 4622 ) ) ) );
        taType.Add( new KeyValuePair<int , string>( 6 , string.Format( ResourceLoader.GetString( -1515981923 ) , ResourceText.GetText( 4619 ) ) ) );
        taType.Add( new KeyValuePair<int , string>( 7 , string.Format( ResourceLoader.GetString( -1515981902 ) , ResourceText.GetText( 4618 ) ) ) );
        taType.Add( new KeyValuePair<int , string>( 8 , string.Format( ResourceLoader.GetString( -1516004302 ) , ResourceText.GetText( 4620 ) ) ) );

        // ValueMember and DisplayMember are set before DataSource, so the bound items show and
        // report the intended members from the start.
        combType.ValueMember = ResourceLoader.GetString( -1515995614 );
        combType.DisplayMember = ResourceLoader.GetString( -1515995608 );
        measege.ValueMember = ResourceLoader.GetString( -1515995614 );
        measege.DisplayMember = ResourceLoader.GetString( -1515995608 );
        // Binding can raise SelectedIndexChanged, which runs SerHander and fills NoBox, so the
        // product list depends on this binding having entries.
        measege.DataSource = DeviceCatalog.StandardList;
        // 初始化
        label4.Visible = measege.Visible = false;
        measege.SelectedIndex = 0;

        //语言包
        label1.Text = ResourceText.GetText( 4609 );
        label2.Text = ResourceText.GetText( 4610 );
        // The mode label is a text entry followed by a resource suffix string.
        label3.Text = ResourceText.GetText( 4612 ) + ResourceLoader.GetString( -1515982008 );
        checkBox3.Text = ResourceText.GetText( 4614 );
        checkBox1.Text = ResourceText.GetText( 4616 );
        checkBox4.Text = ResourceText.GetText( 4617 );
        checkBox6.Text = ResourceText.GetText( 4622 );
        radioButton2.Text = ResourceText.GetText( 1882 );
        radioButton1.Text = ResourceText.GetText( 1883 );
        // The checkboxes start read-only to the user; only choosing the default function later
        // makes them clickable.
        BranchASE_ChangeSendREP( false );

    }

    #endregion

    #region “号码”下拉框选择事件处理函数

    /// <summary>
    /// 号码下拉框选择处理函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void noBoxsel_Index( object sender , EventArgs e )
    {
        // Runs on every product change, including the first item selected when SerHander rebinds
        // NoBox.
        DeviceEntry NoEv2 = NoBox.SelectedItem as DeviceEntry;
        if  ( NoEv2 != null )
        {
            ProUpDo = NoEv2;//选择产品类
            //加载Branch
            BranchCB.DisplayMember = ResourceLoader.GetString( -1515982000 );
            // Binding the branches can raise comSelches, which notifies subscribers with the first
            // branch before the function list below is rebuilt.
            BranchCB.DataSource = NoEv2.SelranchsList();
            // branch返回
            if  ( BranchCB.SelectedItem == null )
            {
                // Forces the first branch when binding left nothing selected; the branch list
                // needs at least one entry for index 0 to be valid.
                BranchCB.SelectedIndex = 0;
            }

            if ( NoEv2.CouldArmType() )
            {//可用
                // VHForsel only switches checkBox2's caption between two ResourceText entries; the
                // box still sets flag 0x32 in the second byte of GetCheckVal.
                if  ( NoEv2.VHForsel() )
                {
                    checkBox2.Text = ResourceText.GetText( 4622 );
                }
                else
                {
                    checkBox2.Text = ResourceText.GetText( 4615 );
                }
                label3.Visible = combType.Visible = true;
                checkBox3.Visible = checkBox2.Visible = checkBox6.Visible = checkBox4.Visible = true;
                List<DeviceFunctionBase> Tdps = new List<DeviceFunctionBase>();
                // RecordOrBT products get a fixed catalog split into two groups chosen by the
                // radio buttons; other products list their own functions.
                if ( NoEv2.RecordOrBT )
                {
                    groupBox1.Visible = true;
                    // Checking radioButton2 can raise ChangeTyepBT_EvSel, which binds the primary
                    // list itself; the binding below replaces it with a list holding the same
                    // entries.
                    radioButton2.Checked = true;
                    // checkBox6 stays hidden in the first group; ChangeTyepBT_EvSel shows it only
                    // when the second group is chosen.
                    checkBox6.Visible = false;
                    Tdps.AddRange( FunctionCatalog.PrimaryFunctions );
                }
                else
                {
                    groupBox1.Visible = false;
                    checkBox6.Visible = false;
                    Tdps.AddRange( NoEv2.GetFunctions() );
                }
                // The default function is appended last here and in ChangeTyepBT_EvSel, so the
                // real functions occupy indexes 0 to Count-2.
                Tdps.Add( FunctionCatalog.DefaultFunction );
                combType.DisplayMember = ResourceLoader.GetString( -1515982000 );
                combType.ValueMember = ResourceLoader.GetString( -1515981970 );
                // Binding raises comSelectIndex for whichever item the binding selects, updating
                // the checkboxes before the explicit selection below.
                combType.DataSource = Tdps;
                    if (NoEv2.recordEnable() == true)
                    {
                        checkBox1.Visible = true;
                        // Count-2 is the last real function: with four functions plus the default,
                        // Count is 5 and index 3 is chosen; with no functions, Count-2 is -1,
                        // which clears the selection.
                        combType.SelectedIndex = combType.Items.Count - 2;

                    }
                    else
                    {
                        // Unchecked before hiding so the hidden box does not carry a stale flag
                        // into GetCheckVal.
                        checkBox1.Checked = false;
                        checkBox1.Visible = false;
                        combType.SelectedIndex = combType.Items.Count - 2;

                    }
                   if (combType.SelectedItem == null)
                 {
                     // Falls back to the first entry, for example the default function when the
                     // product offers no functions of its own.
                     combType.SelectedIndex = 0;
                 }
                // The control is resized to fit its visible rows: larger with the function section
                // shown, compact without it.
                Size = new System.Drawing.Size(330,170);
            }
            else
            {//不可用
                // Hiding leaves earlier Checked values in place; GetMsgText ignores them because
                // it uses the bare product code when CouldArmType is false.
                label3.Visible = combType.Visible = false;
                checkBox3.Visible = checkBox2.Visible = checkBox6.Visible = checkBox1.Visible = checkBox4.Visible = false;
                groupBox1.Visible = false;
                 Size = new System.Drawing.Size(310, 60);
            }

            if  ( NObranEvent != null )
            {
                // Subscribers can receive null as the branch when BranchCB holds no Capability
                // item.
                NObranEvent( NoEv2.GetProductCode() , BranchCB.SelectedItem as Capability );
            }
        }
        else
        {
            // Clearing the branches makes GetSelectedVariant and GetMsgText return null.
            BranchCB.DataSource = null;//无可选数据
        }
    }

    #endregion

    #region “模式”下拉框选择 index 变更处理函数

    /// <summary>
    /// 模式下拉选择处理函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void comSelectIndex( object sender , EventArgs e )
    {
        // DealDefaultSign sets this flag, so leaving the default function puts the checkboxes back
        // to read-only before the new function's flags are applied.
        if  ( EventUpdateN == true )
        {
        EventUpdateN = false;
        BranchASE_ChangeSendREP( false );
        }

        DeviceFunctionBase RaChs = combType.SelectedItem as DeviceFunctionBase;
        // Index -1 leaves nothing selected; the caller's fallback selection raises this again.
        if  ( RaChs == null )
        {
            return;
        }

        //判断当前是否为默认功能
        if  ( RaChs.Code == FunctionCatalog.DefaultFunction.Code )
        {
            // For the default function the boxes are cleared and made user-editable instead of
            // being filled from flags.
            DealDefaultSign();
            // Returning here keeps DoFuncSel from overwriting the user-editable state.
            return;
        }
        //显示按钮状态
        DoFuncSel( RaChs );
    }
    #endregion

    #region “单选按钮”事件处理函数

    /// <summary>
    /// 单选改变处理函数，切换可选功能列表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ChangeTyepBT_EvSel( object sender , EventArgs e )
    {
        // Both radio buttons raise this, so one switch runs it twice, once for the button being
        // unchecked and once for the one being checked; both runs read radioButton2 and build the
        // same list.
        List<DeviceFunctionBase> TmpSys = new List<DeviceFunctionBase>();
        if  ( radioButton2.Checked == true )
        {
            checkBox2.Visible = true;
            checkBox6.Visible = false;
            // Unchecked when hidden so its 0x32 flag drops out of GetCheckVal's first byte.
            checkBox6.Checked = false;
            TmpSys.AddRange( FunctionCatalog.PrimaryFunctions );
        }
        else
        {
            checkBox2.Visible = false;
            // Likewise drops the record flag from the second byte while the second group is
            // active.
            checkBox2.Checked = false;
            checkBox6.Visible = true;
            TmpSys.AddRange( FunctionCatalog.SecondaryFunctions );
        }
        TmpSys.Add( FunctionCatalog.DefaultFunction );
        combType.DataSource = TmpSys;
        // Selects the last real function, as noBoxsel_Index does; this raises comSelectIndex,
        // which sets the checkboxes from that function.
        combType.SelectedIndex = combType.Items.Count - 2;
    }
    #endregion

    #region “branch”下拉框选择 index 变更处理函数

    /// <summary>
    /// branch下拉框选择处理函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void comSelches( object sender , EventArgs e )
    {
        // Notifies only when a product and a Capability branch are both selected and at least one
        // handler is registered.
        DeviceEntry eventArgs = NoBox.SelectedItem as DeviceEntry;//选择产品 
        //已经选择产品
        if  ( eventArgs != null )
        {
            if  ( NObranEvent != null )
            {
                Capability cda = BranchCB.SelectedItem as Capability;//选择branch
                //已经选择branch
                if  ( cda != null )
                {
                    NObranEvent( eventArgs.GetProductCode() , cda );
                }
            }
        }
    }
    #endregion

    #region 获取部分设置的辅助
    #region//获取指定标志
    /// <summary>
    /// 功能设置标志
    /// </summary>
    /// <returns></returns>
    private byte[] GetCheckVal()
    {
        byte[] result;
        // A new array on each call, starting as ASCII '0' '0'; each checked box ORs one low-nibble
        // bit into it, so both bytes stay within 0x30 to 0x3F.
        byte[] TmpZero = new byte[] { 0x30 , 0x30 };
        result = TmpZero;

        if  ( checkBox3.Checked == true )
        {
            // 0x31 adds bit 0x01, and below 0x32 adds 0x02, 0x34 adds 0x04 and 0x38 adds 0x08;
            // with checkBox3 and checkBox2 checked, 0x30|0x31|0x32 = 0x33, the character '3'.
            result[1] |= 0x31;
        }

        if  ( checkBox2.Checked == true )
        {
            result[1] |= 0x32;
        }

        if  ( checkBox1.Checked == true )
        {
            result[1] |= 0x34;
        }

        if  ( checkBox4.Checked == true )
        {
            result[1] |= 0x38;
        }

        if  ( checkBox6.Checked == true )
        {
            // The first byte carries only checkBox6, so it is either 0x30 or 0x32.
            result[0] |= 0x32;
        }

        return result;
    }
    #endregion
    #region   //获取信息文本"exitSignMsg"
    /// <summary>
    /// 取得最后的配置文本"exitSignMsg"
    /// </summary>
    /// <returns></returns>
    private string GetMsgText()
    {
        string exitSignMsg;
        DeviceEntry Con = NoBox.SelectedItem as DeviceEntry;
        Capability cda = BranchCB.SelectedItem as Capability;

        // BranchCB is bound only from a selected product and cleared otherwise, so a non-null
        // branch means Con is set.
        if  ( cda != null )
        {                
            if  ( Con.CouldArmType() == true )
            {
                byte[] checkVal = GetCheckVal();
                // Drops the last Constants.CodeSuffixLength characters and appends the two flag
                // characters, first byte then second; with a suffix length of 2 and only checkBox3
                // checked, the code ends in "01". The product code must be at least that long.
                exitSignMsg = Con.GetProductCode().Substring( 0 , Con.GetProductCode().Length - Constants.CodeSuffixLength ) + System.Text.Encoding.ASCII.GetString( checkVal );
                // Reading the code also stores on the product whether the first function group is
                // selected.
                Con.IsSelRecord = radioButton2.Checked;
            }
            else
            {
                // Products without function modes use their code unchanged and ignore every
                // checkbox.
                exitSignMsg = Con.GetProductCode();
            }
            return exitSignMsg;
        }
        return null;
    }

    #endregion
    #endregion

    /// <summary>
    /// 度量选择变更处理函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SerHander( object sender , EventArgs e )
    {
        // Ignores changes whose SelectedValue is not a boxed int.
        if  ( !( measege.SelectedValue is int ) )
        {
            return;
        }
        NoBox.DisplayMember = ResourceLoader.GetString( -1515981965 );
        // Rebinding the products raises noBoxsel_Index for the newly selected product, which
        // rebinds its branches and functions.
        NoBox.DataSource = DeviceCatalog2.SortedActiveDevices();
    }

    #region inner methods
    /// <summary>
    /// 根据功能设置复选框状态
    /// </summary>
    /// <param name="func"></param>
    private void DoFuncSel( DeviceFunctionBase func )
    {
        // Copies the function's five flags onto the checkboxes; Checked is set even while
        // AutoCheck is false, because AutoCheck only governs user clicks.
        checkBox3.Checked = func.GPSFunction;
        checkBox2.Checked = func.RecordFunction;
        checkBox1.Checked = func.UpendFunction;
        checkBox4.Checked = func.WorkAloneFunction;
        checkBox6.Checked = func.BTFunction;
    }
    /// <summary>
    /// 默认功能状态
    /// </summary>
    private void DealDefaultSign()
    {
        // Makes the next comSelectIndex call restore the read-only checkboxes.
        EventUpdateN = true;
        BranchASE_ChangeSendREP( true );
        // Re-enables checkBox2 even when SetInteractive(false) has disabled it.
        checkBox2.Enabled = true;
        // All boxes are cleared, so the default code starts as "00" until the user ticks boxes.
        checkBox3.Checked = false;
        checkBox2.Checked = false;
        checkBox1.Checked = false;
        checkBox4.Checked = false;
        checkBox6.Checked = false;

    }
    /// <summary>
    /// 设置复选框是否可手动勾选
    /// </summary>
    /// <param name="ch"></param>
    private void BranchASE_ChangeSendREP( bool ch )
    {
        // With AutoCheck false, clicks no longer toggle a box while code can still set Checked;
        // all five function boxes are switched together.
        checkBox2.AutoCheck = ch;
        checkBox3.AutoCheck = ch;
        checkBox1.AutoCheck = ch;
        checkBox4.AutoCheck = ch;
        checkBox6.AutoCheck = ch;
    }
    /// <summary>
    /// 设置控件是否可用
    /// </summary>
    /// <param name="IsAvailable"></param>
    private void allProHavePower( bool IsAvailable )
    {
        // Disables the three pickers and the five function boxes as one unit.
        NoBox.Enabled = IsAvailable;
        BranchCB.Enabled = IsAvailable;
        combType.Enabled = IsAvailable;
        checkBox3.Enabled = IsAvailable;
        checkBox2.Enabled = IsAvailable;
        checkBox1.Enabled = IsAvailable;
        checkBox4.Enabled = IsAvailable;
        checkBox6.Enabled = IsAvailable;
    }

    #endregion
}
#endregion
