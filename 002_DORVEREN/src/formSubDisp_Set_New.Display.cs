/*
 * Shows the settings of one connected equipment on this sub-screen and keeps them current from a
 * repeating timer. LoadProc and the equipment combo put the chosen 1-based equipment number (combo
 * index plus one) into _task.OCK.SubSelectEqNo. When nothing is loaded for that equipment yet, the
 * combo handler first reads it online, and then it sets _task.SubDispUpdateReq. Each tmRefresh
 * tick runs RefreshScreen, which updates the error, unit and status labels on every call but
 * redraws the values only when that request flag is set. For a redraw it briefly puts the copied,
 * file-read or default data set in place of _task.DataRD and loads the A1/A2 flag words from it.
 * It then fills the controls with BlockShow and shows or hides them with MoziShow, and finally
 * puts the live data and flags back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DORVEREN.Properties;
using System.Reflection;
using GarlaVo;

namespace DORVEREN
{
    public partial class formSubDisp_Set_New : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing on Load; the first selection, the first refresh and the timer start are
        /// done in LoadProc.
        /// </summary>
        private void formSubDisp_Set_New_Load(object sender, System.EventArgs e)
        {}

        /// <summary>
        /// Takes over the equipment chosen on the main screen, clears pending read and write error
        /// flags, draws once and starts the periodic refresh. Equipment numbers are 1-based while
        /// combo indexes are 0-based, so equipment 1 is combo index 0.
        /// </summary>
        public void LoadProc()
        {

            // Main selection 3 selects combo index 2. A number above the item count makes the
            // SelectedIndex setter throw ArgumentOutOfRangeException, and 0 gives -1, which clears
            // the selection.
            PT_cmbName.SelectedIndex = _task.OCK.MainSelectEqNo - 1;
            // The sub-screen keeps its own selection, which every Show method reads; after this
            // the two can differ once the user picks another equipment in the combo.
            _task.OCK.SubSelectEqNo = _task.OCK.MainSelectEqNo;

            // Clearing both flags here keeps an error raised before opening from being shown by
            // the first ErrorShow call.
            _task.ReadError  = false;
            _task.WriteError = false;

            RefreshScreen();

            // From now on RefreshScreen also runs on every tmRefresh tick.
            tmRefresh.Start();
        }

        /// <summary>
        /// Rebuilds the combo from the first ConnectCnt entries of EqNames, so item ii stands for
        /// equipment ii+1, then reselects the sub-screen's current equipment. With ConnectCnt 0 the
        /// list stays empty, and a SubSelectEqNo beyond the new count makes the final setter throw.
        /// </summary>
        public void EqNameUpdate()
        {
            PT_cmbName.Items.Clear();

            for (int ii = 0; ii < _task.OCK.ConnectCnt; ii++)
            {
                PT_cmbName.Items.Add(_task.EqNames[ii]);
            }

            // SubSelectEqNo 2 selects item 1 of the rebuilt list.
            PT_cmbName.SelectedIndex = _task.OCK.SubSelectEqNo - 1;
        }

        /// <summary>
        /// Switches SubSelectEqNo to the equipment chosen in the combo. When no data is loaded for
        /// it (RDFStat _NoneFile) and ConnectChk passes, it reads the equipment online first and
        /// blocks until that read ends. Every call that gets past the two early returns ends with a
        /// redraw request.
        /// </summary>
        private void cmbEqName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int eqno = PT_cmbName.SelectedIndex + 1;
            // SelectedIndex -1, meaning no selection, gives 0 and stops here.
            if (eqno < 1) return;

            // Selecting the equipment already shown neither reads again nor requests a redraw.
            if (_task.OCK.SubSelectEqNo == eqno) return;

            _task.OCK.SubSelectEqNo = eqno;

            // Only equipment with nothing loaded is read; one that already holds read, file or
            // copied data keeps it.
            if (_task.RDFStat[eqno] == ERDFs._NoneFile)
            {
                if (_task.Sendcomm.ConnectChk(eqno))
                {
                    // Starts the read with the online read item list; ThreadReadState is polled
                    // below until it leaves Processing.
                    _task.ThreadReadStart(eqno, _task.GetItemList(EListType._OnlineRD), true);
                    // Polls every 100 ms; DoEvents lets the form keep handling its messages, such
                    // as painting, while this handler waits.
                    while (_task.ThreadReadState == EThreadState.Processing)
                    {
                        System.Threading.Thread.Sleep(100);
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // An aborted read is cancelled and the equipment marked unread with no data,
                    // so selecting it again later tries the read again.
                    if (_task.ThreadReadState == EThreadState.Abort)
                    {
                        _task.ReadCancel(eqno);
                        _task.ReadStat[eqno] = false;
                        _task.RDFStat[eqno] = ERDFs._NoneFile;
                    }
                    else
                    {
                        // Any end state other than Abort counts as a successful read; _PCA1File is
                        // the only state in which MoziShow enables the setting controls.
                        _task.ReadStat[eqno] = true;
                        _task.RDFStat[eqno] = ERDFs._PCA1File;
                    }
                }
            }
            // Served by the next RefreshScreen, which redraws for the new SubSelectEqNo; it is
            // also set when ConnectChk fails, so the stored data is drawn without a read.
            _task.SubDispUpdateReq = true;
        }

        /// <summary>
        /// Each tick mirrors SubDispEnable onto the pattern tab and the menu, then refreshes; the
        /// redraw part of RefreshScreen still waits for SubDispUpdateReq.
        /// </summary>
        private void tmRefresh_Tick(object sender, System.EventArgs e)
        {
            tabPattern.Enabled = _task.SubDispEnable;
            MenuStrip1.Enabled = _task.SubDispEnable;
            RefreshScreen();
        }

        /// <summary>
        /// Updates the status parts on every call and redraws values only on request. During a
        /// redraw DataRD stands for the set that RDFStat selects: DataCopy for _CopyData, DataRead
        /// for _ReadFile, DataDefaut for _NoneFile, and DataRD itself for _PCA1File. An exception
        /// from any step ends in one message box captioned with this method's name; the timer is
        /// not stopped.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                ErrorShow();
                UnitShow();
                // These three run before the redraw check, so error and status labels stay current
                // even while the form is disabled or no redraw is pending.
                StatusShow();

                // A request that arrives while the form is disabled stays set and is served on the
                // first tick after the form is enabled again.
                if (_task.SubDispUpdateReq && this.Enabled)
                {
                    // The request is cleared before drawing, so a redraw that throws is not
                    // repeated until something sets the flag again.
                    _task.SubDispUpdateReq = false;
                    // At most one of these three checks matches. The previous DataRD is kept in
                    // DataTemporary so that the finally block can put it back.
                    if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._CopyData)
                    {
                        _task.DataTemporary = _task.DataRD;
                        _task.DataRD = _task.DataCopy;
                    }
                    if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._ReadFile)
                    {
                        _task.DataTemporary = _task.DataRD;
                        _task.DataRD = _task.DataRead;
                    }
                    if (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._NoneFile)
                    {
                        _task.DataTemporary = _task.DataRD;
                        _task.DataRD = _task.DataDefaut;
                    }

                    // The flag words are loaded from addresses 171 and 172 of the set now in
                    // DataRD, so the bit tests in MoziShow follow the data being shown, not the
                    // live data.
                    _task.A1Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 171)];
                    _task.A2Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 172)];

                    try
                    {
                        // ParaCheck runs against the swapped-in data before anything is drawn.
                        _task.ParaCheck();

                        BlockShow();
                        MoziShow();
                    }
                    finally
                    {
                        // Restores the live data for exactly the states swapped above, also when
                        // drawing throws.
                        if ((_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._ReadFile)
                         || (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._NoneFile)
                         || (_task.RDFStat[_task.OCK.SubSelectEqNo] == ERDFs._CopyData))
                        {
                            _task.DataRD = _task.DataTemporary;
                        }

                        // After the swap back the flag words are reloaded from the live DataRD, so
                        // they match it again outside the redraw.
                        _task.A1Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 171)];
                        _task.A2Flag[_task.OCK.SubSelectEqNo].IntData = _task.DataRD[Common.GetDicKey(_task.OCK.SubSelectEqNo, 172)];
                    }
                }
            }
            catch (Exception ep)
            {
                // Only the message is shown; the redraw flag stays cleared, so the failed redraw
                // waits for a new request.
                string errMsg = ep.Message;
                MessageBox.Show(errMsg,
                System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows a pending read or write error in lblmError until tm3s ticks. It then manages
        /// lblErrDisp, which appears only after three calls in a row find no data at address 160,
        /// or a closed port, for an equipment whose read succeeded.
        /// </summary>
        private void ErrorShow()
        {
            // Each flag is cleared when shown, so one error is shown once; when both are set in
            // the same call the write message replaces the read message.
            if (_task.ReadError)
            {
                _task.ReadError = false;
                lblmError.Text = Resources.msg051;
                lblmError.Visible = true;
                tm3s.Start();
            }

            if (_task.WriteError)
            {
                _task.WriteError = false;
                lblmError.Text = Resources.msg052;
                lblmError.Visible = true;
                tm3s.Start();
            }

            string rkey = Common.GetDicKey(_task.OCK.SubSelectEqNo, 160);
            // No data at address 160, or a closed port, counts as a failure only while ReadStat is
            // true for the equipment; otherwise control falls through and hides the label.
            if (_task.DataEmpty[rkey] || (!_task.ComPortOpen))
            {
                if(_task.ReadStat[_task.OCK.SubSelectEqNo])
                {
                	// Example: failures on three consecutive calls give errorNo 1, 2, 3. The third
                	// call shows lblErrDisp and resets the count. The label stays visible while
                	// failures go on, because this path returns before the hide below.
                	errorNo++;
                	if(errorNo == 3)
                	{
	                    lblErrDisp.Visible = true;
	                    errorNo = 0;
                	}
                	return;
                }
            }

            // Reached whenever a call finds no failure, so the label is hidden at once and the
            // count restarts from 0.
            lblErrDisp.Visible = false;
            errorNo = 0;
        }

        /// <summary>
        /// One-shot: hides the read or write error and empties the text. StatusShow checks for that
        /// empty text before it puts its own message into lblmError.
        /// </summary>
        private void tm3s_Tick_1(object sender, System.EventArgs e)
        {
            lblmError.Visible = false;
            lblmError.Text = String.Empty;
            tm3s.Stop();
        }

        /// <summary>
        /// Sets the caption of each address that has a name in lstStringName and adds the unit from
        /// MakeUnit in brackets when there is one. Name N with unit u becomes "N [u]", and with no
        /// unit just "N". Index 0 is skipped, so only addresses 1 to MaxAdrCount - 1 are handled,
        /// and entries with a null name keep their caption. The chart unit label takes the unit of
        /// address 127.
        /// </summary>
        private void UnitShow()
        {
            int eqno = _task.OCK.SubSelectEqNo;

            string capName = string.Empty;
            string capUnit = string.Empty;

            for (ushort ii = 1; ii < Common.MaxAdrCount; ii++)
            {
                if (lstStringName[ii] != null)
                {
                    capName = lstStringName[ii];
                    capUnit = _task.MakeUnit(eqno, ii);
                    if (!string.IsNullOrEmpty(capUnit))
                    {
                        capName = string.Format("{0} [{1}]", capName, capUnit);
                    }

                    lstLablesName[ii].Text = capName;
                }
            }

            lblChartUnit.Text = _task.MakeUnit(eqno, 127);
        }

        /// <summary>
        /// Shows, hides, enables or greys the setting controls by the A1/A2 flag words and a few
        /// stored values of the shown equipment. RefreshScreen calls it while the redraw data set
        /// is in DataRD, so every test here reads that set. Greyed grid text uses
        /// SystemColors.Control, the control face colour, for both normal and selected cells
        /// instead of the text colour.
        /// </summary>
        private void MoziShow()
        {
            bool bData;
            Color colorOn;
            Color colorOff;

            int eqno = _task.OCK.SubSelectEqNo;

            colorOn  = SystemColors.ControlText;
            colorOff = SystemColors.Control;

            // A1 bit 2048 controls the TS group. Within it, each of addresses 58 to 62 enables row
            // 0 to 4 of gridViewPT2 when its value is 0 and greys that row otherwise. The
            // DataGridView indexer is [column, row], so each loop walks the 16 columns of one row.
            if (_task.A1Flag[eqno].BitONCheck(2048))
            {
                bData = true;

                if (_task.DataRD[Common.GetDicKey(eqno,  58)] == 0)
                {
                    lblTS1BlockName.Enabled = true;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 0].Style.ForeColor          = colorOn;
                        gridViewPT2[ii, 0].Style.SelectionForeColor = colorOn;
                    }
                }
                else
                {
                    lblTS1BlockName.Enabled = false;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 0].Style.ForeColor          = colorOff;
                        gridViewPT2[ii, 0].Style.SelectionForeColor = colorOff;
                    }
                }

                if (_task.DataRD[Common.GetDicKey(eqno,  59)] == 0)
                {
                    lblTS2BlockName.Enabled = true;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 1].Style.ForeColor          = colorOn;
                        gridViewPT2[ii, 1].Style.SelectionForeColor = colorOn;
                    }
                }
                else
                {
                    lblTS2BlockName.Enabled = false;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 1].Style.ForeColor          = colorOff;
                        gridViewPT2[ii, 1].Style.SelectionForeColor = colorOff;
                    }
                }

                if (_task.DataRD[Common.GetDicKey(eqno,  60)] == 0)
                {
                    lblTS3BlockName.Enabled = true;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 2].Style.ForeColor          = colorOn;
                        gridViewPT2[ii, 2].Style.SelectionForeColor = colorOn;
                    }
                }
                else
                {
                    lblTS3BlockName.Enabled = false;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 2].Style.ForeColor          = colorOff;
                        gridViewPT2[ii, 2].Style.SelectionForeColor = colorOff;
                    }
                }

                if (_task.DataRD[Common.GetDicKey(eqno,  61)] == 0)
                {
                    lblTS4BlockName.Enabled = true;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 3].Style.ForeColor          = colorOn;
                        gridViewPT2[ii, 3].Style.SelectionForeColor = colorOn;
                    }
                }
                else
                {
                    lblTS4BlockName.Enabled = false;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 3].Style.ForeColor          = colorOff;
                        gridViewPT2[ii, 3].Style.SelectionForeColor = colorOff;
                    }
                }

                if (_task.DataRD[Common.GetDicKey(eqno,  62)] == 0)
                {
                    lblTS5BlockName.Enabled = true;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 4].Style.ForeColor          = colorOn;
                        gridViewPT2[ii, 4].Style.SelectionForeColor = colorOn;
                    }
                }
                else
                {
                    lblTS5BlockName.Enabled = false;

                    for (ushort  ii = 0; ii < 16; ii++) 
                    {
                        gridViewPT2[ii, 4].Style.ForeColor          = colorOff;
                        gridViewPT2[ii, 4].Style.SelectionForeColor = colorOff;
                    }
                }
            }
            else
            {
                bData = false;
            }
            // bData still holds the bit 2048 result here; the same variable is reused below for
            // many separate visibility decisions.
            grbTS.Visible = bData;
            
            // A1 bit 256 enables row 4 of the PID block here and, further down, rows 3 and 4 of
            // the OUT block and the O2 settings.
            if (_task.A1Flag[eqno].BitONCheck(256))
            {
                BL_PIDPbName.Enabled = true;

                for (ushort ii = 0; ii < 10; ii++) 
                {
                    gridViewPIDBlock[ii, 4].Style.ForeColor          = colorOn;
                    gridViewPIDBlock[ii, 4].Style.SelectionForeColor = colorOn;
                }
            }
            else
            {
                BL_PIDPbName.Enabled = false;

                for (ushort ii = 0; ii < 10; ii++) 
                {
                    gridViewPIDBlock[ii, 4].Style.ForeColor          = colorOff;
                    gridViewPIDBlock[ii, 4].Style.SelectionForeColor = colorOff;
                }
            }

            // Same bit 2048 as the TS group above; it also gates the TS block button here and the
            // TS combos near the end.
            if (_task.A1Flag[eqno].BitONCheck(2048))
            {
                btnTSBlockDisplay.Enabled = true;
                grbTSBlock.Visible = true;
                grbTSBlock.Visible = true;
            }
            else
            {
                btnTSBlockDisplay.Enabled = false;
                grbTSBlock.Visible = false;
                grbTSBlock.Visible = false;
            }

            // A1 bits 1, 2, 4 and 8 each gate one event group (EVT1 to EVT4). With the bit off the
            // group is hidden and its EVT block row greyed. With it on, the group shows and the
            // type value at address 75, 76, 15 or 16 decides the rest: 0, 13, 14 or 15 greys the
            // row and hides the HYS, Delay and cmbReizi controls, and any other value enables
            // them. Example: bit 1 on with address 75 = 14 shows grbEVT1 without its HYS fields.
            if (_task.A1Flag[eqno].BitOFFCheck(1))
            {
                grbEVT1.Visible = false;

                BL_A100Name.Enabled = false;

                for (ushort ii = 0; ii < 10; ii++) 
                {
                    gridViewEVTBlock[ii, 0].Style.ForeColor          = colorOff;
                    gridViewEVTBlock[ii, 0].Style.SelectionForeColor = colorOff;
                }
            }
            else
            {
                grbEVT1.Visible = true;
                if (_task.DataRD[Common.GetDicKey(eqno,  75)] == 0
                 || _task.DataRD[Common.GetDicKey(eqno,  75)] == 13
                 || _task.DataRD[Common.GetDicKey(eqno,  75)] == 14
                 || _task.DataRD[Common.GetDicKey(eqno,  75)] == 15)
                {
                    bData = false;

                    BL_A100Name.Enabled = false;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 0].Style.ForeColor          = colorOff;
                        gridViewEVTBlock[ii, 0].Style.SelectionForeColor = colorOff;
                    }
                }
                else
                {
                    bData = true;

                    BL_A100Name.Enabled = true;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 0].Style.ForeColor          = colorOn;
                        gridViewEVTBlock[ii, 0].Style.SelectionForeColor = colorOn;
                    }
                }
                // The value controls of event 1 and their name labels follow the type test
                // together.
                AT_HYSA1.Visible        = bData;
                AT_DelayA1.Visible      = bData;
                AT_cmbReiziA1.Visible   = bData;
                AT_HYSA1Name.Visible    = bData;
                AT_DelayA1Name.Visible  = bData;
                AT_cmbReiziA1Name.Visible = bData;
            }

            // Event 2: same rules, type at address 76, EVT block row 1.
            if (_task.A1Flag[eqno].BitOFFCheck(2))
            {
                grbEVT2.Visible = false;

                BL_A200Name.Enabled = false;
                for (ushort ii = 0; ii < 10; ii++) 
                {
                    gridViewEVTBlock[ii, 1].Style.ForeColor          = colorOff;
                    gridViewEVTBlock[ii, 1].Style.SelectionForeColor = colorOff;
                }
            }
            else
            {
                grbEVT2.Visible = true;
                if (_task.DataRD[Common.GetDicKey(eqno,  76)] == 0
                 || _task.DataRD[Common.GetDicKey(eqno,  76)] == 13
                 || _task.DataRD[Common.GetDicKey(eqno,  76)] == 14
                 || _task.DataRD[Common.GetDicKey(eqno,  76)] == 15 )
                {
                    bData = false;
                    BL_A200Name.Enabled = false;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 1].Style.ForeColor          = colorOff;
                        gridViewEVTBlock[ii, 1].Style.SelectionForeColor = colorOff;
                    }
                }
                else
                {
                    bData = true;

                    BL_A200Name.Enabled = true;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 1].Style.ForeColor          = colorOn;
                        gridViewEVTBlock[ii, 1].Style.SelectionForeColor = colorOn;
                    }
                }

                AT_HYSA2.Visible        = bData;
                AT_DelayA2.Visible      = bData;
                AT_cmbReiziA2.Visible   = bData;
                AT_HYSA2Name.Visible    = bData;
                AT_DelayA2Name.Visible  = bData;
                AT_cmbReiziA2Name.Visible = bData;
            }

            // Event 3: same rules, type at address 15, EVT block row 2.
            if (_task.A1Flag[eqno].BitOFFCheck(4))
            {
                grbEVT3.Visible = false;

                BL_A300Name.Enabled = false;
                for (ushort ii = 0; ii < 10; ii++) 
                {
                    gridViewEVTBlock[ii, 2].Style.ForeColor          = colorOff;
                    gridViewEVTBlock[ii, 2].Style.SelectionForeColor = colorOff;
                }
            }
            else
            {
                grbEVT3.Visible = true;
                if (_task.DataRD[Common.GetDicKey(eqno,  15)] == 0
                 || _task.DataRD[Common.GetDicKey(eqno,  15)] == 13
                 || _task.DataRD[Common.GetDicKey(eqno,  15)] == 14
                 || _task.DataRD[Common.GetDicKey(eqno,  15)] == 15 )
                {
                    bData = false;

                    BL_A300Name.Enabled = false;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 2].Style.ForeColor          = colorOff;
                        gridViewEVTBlock[ii, 2].Style.SelectionForeColor = colorOff;
                    }
                }
                else
                {
                    bData = true;

                    BL_A300Name.Enabled = true;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 2].Style.ForeColor          = colorOn;
                        gridViewEVTBlock[ii, 2].Style.SelectionForeColor = colorOn;
                    }
                }

                AT_HYSA3.Visible        = bData;
                AT_DelayA3.Visible      = bData;
                AT_cmbReiziA3.Visible   = bData;
                AT_HYSA3Name.Visible    = bData;
                AT_DelayA3Name.Visible  = bData;
                AT_cmbReiziA3Name.Visible = bData;
            }

            // Event 4: same rules, type at address 16, EVT block row 3.
            if (_task.A1Flag[eqno].BitOFFCheck(8))
            {
                grbEVT4.Visible = false;

                BL_A400Name.Enabled = false;
                for (ushort ii = 0; ii < 10; ii++) 
                {
                    gridViewEVTBlock[ii, 3].Style.ForeColor          = colorOff;
                    gridViewEVTBlock[ii, 3].Style.SelectionForeColor = colorOff;
                }
            }
            else
            {
                grbEVT4.Visible = true;
                if (_task.A1Flag[eqno].BitOFFCheck(8)
                 || _task.DataRD[Common.GetDicKey(eqno,  16)] == 0
                 || _task.DataRD[Common.GetDicKey(eqno,  16)] == 13
                 || _task.DataRD[Common.GetDicKey(eqno,  16)] == 14
                 || _task.DataRD[Common.GetDicKey(eqno,  16)] == 15 )
                {
                    bData = false;

                    BL_A400Name.Enabled = false;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 3].Style.ForeColor          = colorOff;
                        gridViewEVTBlock[ii, 3].Style.SelectionForeColor = colorOff;
                    }
                }
                else
                {
                    bData = true;

                    BL_A400Name.Enabled = true;
                    for (ushort ii = 0; ii < 10; ii++) 
                    {
                        gridViewEVTBlock[ii, 3].Style.ForeColor          = colorOn;
                        gridViewEVTBlock[ii, 3].Style.SelectionForeColor = colorOn;
                    }
                }
                AT_HYSA4.Visible          = bData;
                AT_DelayA4.Visible        = bData;
                AT_cmbReiziA4.Visible     = bData;
                AT_HYSA4Name.Visible      = bData;
                AT_DelayA4Name.Visible    = bData;
                AT_cmbReiziA4Name.Visible = bData;
            }

            // OUT rows 3 and 4 hold addresses 153 and 154 (see BlockShow), so bit 256 greys
            // exactly those two rows.
            if (_task.A1Flag[eqno].BitONCheck(256))
            {

                BL_O2HName.Enabled = true;
                BL_O2LName.Enabled = true;
                for (ushort  ii = 0; ii < 10; ii++) 
                {
                    gridViewOUTBlock[ii, 3].Style.ForeColor          = colorOn;
                    gridViewOUTBlock[ii, 4].Style.ForeColor          = colorOn;
                    gridViewOUTBlock[ii, 3].Style.SelectionForeColor = colorOn;
                    gridViewOUTBlock[ii, 4].Style.SelectionForeColor = colorOn;
                }
            }
            else
            {
                BL_O2HName.Enabled = false;
                BL_O2LName.Enabled = false;
                for (ushort  ii = 0; ii < 10; ii++) 
                {
                    gridViewOUTBlock[ii, 3].Style.ForeColor          = colorOff;
                    gridViewOUTBlock[ii, 4].Style.ForeColor          = colorOff;
                    gridViewOUTBlock[ii, 3].Style.SelectionForeColor = colorOff;
                    gridViewOUTBlock[ii, 4].Style.SelectionForeColor = colorOff;
                }
            }
            
            // Address 72 splits at 33: 33 or less shows ATb, while above 33 shows DP, plus the
            // abnormal combo when A2 bit 16 is on. Example: 34 hides ATb and shows DP.
            if (_task.DataRD[Common.GetDicKey(eqno,  72)] <= 33)
            {
                bData = true;

                AT_lblATbName.Visible = bData;
                AT_lblATb.Visible = bData;
            }
            else
            {
                bData = false;
                AT_lblATbName.Visible = bData;
                AT_lblATb.Visible = bData;
            }

            // The OverSet fields show only when address 82 holds 1.
            if (_task.DataRD[Common.GetDicKey(eqno,  82)] == 1)
            {
                bData = true;

                AT_lblOverSetName.Visible = bData;
                AT_lblOverSet.Visible = bData;
            }
            else
            {
                bData = false;
                AT_lblOverSetName.Visible = bData;
                AT_lblOverSet.Visible = bData;
            }

            if ((_task.DataRD[Common.GetDicKey(eqno,  72)] > 33) && _task.A2Flag[eqno].BitONCheck(16))
            {
                bData = true;

                AT_cmbAbnormalName.Visible = bData;
                AT_cmbAbnormal.Visible = bData;
            }
            else
            {
                bData = false;
                AT_cmbAbnormalName.Visible = bData;
                AT_cmbAbnormal.Visible = bData;
            }

            if (_task.DataRD[Common.GetDicKey(eqno,  72)] > 33)
            {
                bData = true;

                AT_DPName.Visible = bData;
                AT_DP.Visible = bData;
            }
            else
            {
                bData = false;

                AT_DPName.Visible = bData;
                AT_DP.Visible = bData;
            }

            // O1CYS shows while A2 bit 16 is off, the opposite of the bit test used for the
            // abnormal combo above.
            if (_task.A2Flag[eqno].BitOFFCheck(16))
            {
                bData = true;

                AT_O1CYSName.Visible = bData;
                AT_O1CYS.Visible = bData;
            }
            else
            {
                bData = false;

                AT_O1CYSName.Visible = bData;
                AT_O1CYS.Visible = bData;
            }

            // With A1 bit 256 on, the O2 select, hysteresis and overlap fields show, and O2CYS
            // shows only while A2 bit 64 is off; with bit 256 off all of them hide.
            if (_task.A1Flag[eqno].BitONCheck(256))
            {
                if (_task.A2Flag[eqno].BitOFFCheck(64))
                {
                    bData = true;

                    AT_O2CYSName.Visible = bData;
                    AT_O2CYS.Visible = bData;
                }
                else
                {
                    bData = false;

                    AT_O2CYSName.Visible = bData;
                    AT_O2CYS.Visible = bData;
                }
                bData = true;

                AT_cmbO2SelectName.Visible = bData;
                AT_cmbO2Select.Visible = bData;
                AT_O2HYSName.Visible = bData;
                AT_O2HYS.Visible = bData;
                AT_OverlapName.Visible = bData;
                AT_Overlap.Visible = bData;
            }
            else
            {
                bData = false;

                AT_O2CYSName.Visible = bData;
                AT_O2CYS.Visible = bData;
                AT_cmbO2SelectName.Visible = bData;
                AT_cmbO2Select.Visible = bData;
                AT_O2HYSName.Visible = bData;
                AT_O2HYS.Visible = bData;
                AT_OverlapName.Visible = bData;
                AT_Overlap.Visible = bData;
            }

            // The loop alarm group shows when at least one event whose A1 bit is on has type 14 at
            // its type address; type 14 also hid that event's own value fields above.
            if (((_task.A1Flag[eqno].BitONCheck(1)
                && _task.DataRD[Common.GetDicKey(eqno,  75)]  == 14)
             || (_task.A1Flag[eqno].BitONCheck(2)
                && _task.DataRD[Common.GetDicKey(eqno,  76)]  == 14)
             || (_task.A1Flag[eqno].BitONCheck(4)
                && _task.DataRD[Common.GetDicKey(eqno,  15)]  == 14)
             || (_task.A1Flag[eqno].BitONCheck(8)
                && _task.DataRD[Common.GetDicKey(eqno,  16)]  == 14)))
            {
                bData = true;
            }
            else
            {
                bData = false;
            }
            grbLoopAlarm.Visible = bData;

            //伝送出力の設定
            if (_task.A1Flag[eqno].BitONCheck(512))
            {
                btnTransDisplay.Enabled = true;
                grbTrans.Visible = true;

            }
            else
            {
                btnTransDisplay.Enabled = false;
                grbTrans.Visible = false;
            }

            // The five TS combos and their labels follow bit 2048, as the TS group does.
            if (_task.A1Flag[eqno].BitONCheck(2048))
            {
                bData = true;
            }
            else
            {
                bData = false;
            }

            AT_cmbTS1Name.Visible = bData;
            AT_cmbTS1.Visible = bData;
            AT_cmbTS2Name.Visible = bData;
            AT_cmbTS2.Visible = bData;
            AT_cmbTS3Name.Visible = bData;
            AT_cmbTS3.Visible = bData;
            AT_cmbTS4Name.Visible = bData;
            AT_cmbTS4.Visible = bData;
            AT_cmbTS5Name.Visible = bData;
            AT_cmbTS5.Visible = bData;

            // Controls are enabled only for data read from the equipment (_PCA1File); file, copied
            // and default data are shown with the controls disabled.
            if (_task.RDFStat[eqno] == ERDFs._PCA1File)
            {
                bData = true;
            }
            else
            {
                bData = false;
            }

            // Runs from index 0 over all addresses. Entries holding LableReserve or
            // ComboBoxReserve are skipped, and PT_cmbPTN keeps its own Enabled state.
            for(ushort ii = 0; ii < Common.MaxAdrCount; ii++)
            {
                if(lstLables[ii] != LableReserve)
                {
                    lstLables[ii].Enabled = bData;
                }

                if((lstComboBoxs[ii] != ComboBoxReserve) && (lstComboBoxs[ii] != PT_cmbPTN))
                {
                    lstComboBoxs[ii].Enabled = bData;
                }
            }
            gridViewPT1.Enabled       = bData;
            gridViewPT2.Enabled       = bData;
            gridViewEVTBlock.Enabled  = bData;
            gridViewOUTBlock.Enabled  = bData;
            gridViewPIDBlock.Enabled  = bData;
            gridViewTSBlock.Enabled   = bData;
            gridViewWAITBlock.Enabled = bData;
        }

        /// <summary>
        /// Shows msg058 in lblmError when address 72 has no data or the port is closed, and sets
        /// the read-status text and colour from RDFStat. Its own catch keeps a failure here from
        /// reaching the catch in RefreshScreen, and its caption adds the form name.
        /// </summary>
        private void StatusShow()
        {
            int eqno = _task.OCK.SubSelectEqNo;
            string rkey;
            try
            {
                rkey = Common.GetDicKey(eqno, 72);
                if (_task.DataEmpty[rkey] || (!_task.ComPortOpen))
                {
                    // A read or write error shown by ErrorShow keeps the label for its time.
                    if (lblmError.Text == String.Empty) lblmError.Text = Resources.msg058;
                    lblmError.Visible = true;
                }
                else
                {
                    // Only the no-data message or an empty label is hidden; a read or write error
                    // still on show keeps its text until tm3s hides it.
                    if ((lblmError.Text == String.Empty) || (lblmError.Text == Resources.msg058))
                    {
                        lblmError.Visible = false;
                    }
                }

                // RDFStat values not listed here leave the label as it was.
                switch (_task.RDFStat[eqno])
                {
                    case ERDFs._PCA1File:
                        lblReadStatus.Text = Resources.msg036;
                        lblReadStatus.BackColor = Color.FromArgb(186, 215, 166);
                        break;
                    case ERDFs._ReadFile:
                        lblReadStatus.Text = Resources.msg035;
                        lblReadStatus.BackColor = Color.White;
                        break;
                    case ERDFs._NoneFile:
                        lblReadStatus.Text = Resources.msg038;
                        lblReadStatus.BackColor = Color.SkyBlue;
                        break;
                    case ERDFs._CopyData:
                        // msg117 is formatted with the name of the equipment the data was copied
                        // from.
                        lblReadStatus.Text = string.Format(
                            Resources.msg117,
                            _task.SourceEqName[eqno]);
                        lblReadStatus.BackColor = Color.Yellow;
                        break;
                }
            }
            catch (Exception ex)
            {
                string errMsg = ex.Message;
                MessageBox.Show(errMsg,
                                System.Reflection.MethodBase.GetCurrentMethod().Name + " [formSubDisp_Set]");
            }

        }

        /// <summary>
        /// Fills the grids and address controls with formatted values of the shown equipment, for
        /// the pattern selected at address 64. Pattern-dependent addresses (127 to 140, 158 and
        /// 159) take ptn as an extra key part, and the block addresses 141 to 157 take the block
        /// index. Every value comes through DataRD or MakeText, so it uses the set RefreshScreen
        /// swapped in.
        /// </summary>
        private void BlockShow()
        {

            int eqno = _task.OCK.SubSelectEqNo;

            int ptn = _task.DataRD[Common.GetDicKey(eqno,  64)];
         
         	// From here on, a number of 0 or less is used as equipment 1; ptn above was read with
         	// the unclamped number.
         	eqno = Math.Max(1, eqno);

            // The stored value of address 159 for the current pattern is used directly as the
            // combo index; a value outside the item range throws, and the catch in RefreshScreen
            // reports it.
            PT_cmbPTL.SelectedIndex = _task.DataRD[Common.GetDicKey(eqno,  159, ptn)];

            // PT_lblRepeat and PT_cmbPTL are set here with the pattern, so the closing loop skips
            // them.
            PT_lblRepeat.Text = _task.MakeText(eqno, 158, ptn);

            PT_lblgrpMax.Text = _task.MakeText(eqno,  39);
            PT_lblgrpMin.Text = _task.MakeText(eqno,  40);

            GraphParameterSet(eqno);

            // ii walks 16 columns, and each address fills one row: gridViewPT1 rows 0 to 5 hold
            // 127 to 129 and 138 to 140, and gridViewPT2 rows 0 to 7 hold 130 to 137.
            for (short ii = 0; ii < 16; ii++)
            {
            	gridViewPT1[ii, 0].Value = _task.MakeText(eqno,  127, ptn, ii);
            	gridViewPT1[ii, 1].Value = _task.MakeText(eqno,  128, ptn, ii);
            	gridViewPT1[ii, 2].Value = _task.MakeText(eqno,  129, ptn, ii);
            	gridViewPT1[ii, 3].Value = _task.MakeText(eqno,  138, ptn, ii);
            	gridViewPT1[ii, 4].Value = _task.MakeText(eqno,  139, ptn, ii);
            	gridViewPT1[ii, 5].Value = _task.MakeText(eqno,  140, ptn, ii);

            	gridViewPT2[ii, 0].Value = _task.MakeText(eqno,  130, ptn, ii);
            	gridViewPT2[ii, 1].Value = _task.MakeText(eqno,  131, ptn, ii);
            	gridViewPT2[ii, 2].Value = _task.MakeText(eqno,  132, ptn, ii);
            	gridViewPT2[ii, 3].Value = _task.MakeText(eqno,  133, ptn, ii);
            	gridViewPT2[ii, 4].Value = _task.MakeText(eqno,  134, ptn, ii);
            	gridViewPT2[ii, 5].Value = _task.MakeText(eqno,  135, ptn, ii);
            	gridViewPT2[ii, 6].Value = _task.MakeText(eqno,  136, ptn, ii);
            	gridViewPT2[ii, 7].Value = _task.MakeText(eqno,  137, ptn, ii);
            }

            // Ten PID columns; rows 0 to 4 hold addresses 141 to 145, keyed by block index instead
            // of pattern.
            for (short ii = 0; ii < 10; ii++)
            {
            	gridViewPIDBlock[ii, 0].Value = _task.MakeText(eqno,  141, ii);
            	gridViewPIDBlock[ii, 1].Value = _task.MakeText(eqno,  142, ii);
            	gridViewPIDBlock[ii, 2].Value = _task.MakeText(eqno,  143, ii);
            	gridViewPIDBlock[ii, 3].Value = _task.MakeText(eqno,  144, ii);
            	gridViewPIDBlock[ii, 4].Value = _task.MakeText(eqno,  145, ii);
            }

            for (short ii = 0; ii < 10; ii++)
            {
            	gridViewEVTBlock[ii, 0].Value = _task.MakeText(eqno,  147, ii);
            	gridViewEVTBlock[ii, 1].Value = _task.MakeText(eqno,  148, ii);
            	gridViewEVTBlock[ii, 2].Value = _task.MakeText(eqno,  149, ii);
            	gridViewEVTBlock[ii, 3].Value = _task.MakeText(eqno,  150, ii);
            }

            // Row order is 151, 152, 155, 153, 154, so rows 3 and 4 carry 153 and 154, the rows
            // MoziShow greys by A1 bit 256.
            for (short ii = 0; ii < 10; ii++)
            {
            	gridViewOUTBlock[ii, 0].Value = _task.MakeText(eqno,  151, ii);
            	gridViewOUTBlock[ii, 1].Value = _task.MakeText(eqno,  152, ii);
            	gridViewOUTBlock[ii, 2].Value = _task.MakeText(eqno,  155, ii);
            	gridViewOUTBlock[ii, 3].Value = _task.MakeText(eqno,  153, ii);
            	gridViewOUTBlock[ii, 4].Value = _task.MakeText(eqno,  154, ii);
            }

            for (short ii = 0; ii < 10; ii++)
            {
            	gridViewWAITBlock[ii, 0].Value = _task.MakeText(eqno,  146, ii);
            }

            // The TS block has 16 columns, with addresses 156 and 157 in rows 0 and 1.
            for (short ii = 0; ii < 16; ii++)
            {
            	gridViewTSBlock[ii, 0].Value = _task.MakeText(eqno,  156, ii);
            	gridViewTSBlock[ii, 1].Value = _task.MakeText(eqno,  157, ii);
            }

			// Every other address fills its label with MakeText and its combo with the raw stored
			// value as index. Entries holding the reserve controls are skipped. As with PT_cmbPTL,
			// a stored value outside a combo's items throws out to RefreshScreen.
			for (ushort ii = 0; ii < Common.MaxAdrCount; ii++)
			{
                if ((lstLables[ii] != LableReserve) && (lstLables[ii] != PT_lblRepeat))
                {
                    lstLables[ii].Text = _task.MakeText(eqno, ii);
                }

                if ((lstComboBoxs[ii] != ComboBoxReserve) && (lstComboBoxs[ii] != PT_cmbPTL))
                {
                    lstComboBoxs[ii].SelectedIndex = _task.DataRD[Common.GetDicKey(eqno, ii)];
                }
			}
        }
    }
}
