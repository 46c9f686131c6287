/*
 * Refreshes the graph's channel grid and axis labels on a timer, and turns the user's edits in
 * that grid into changes to the graph channel settings. On each tick, timer1_Tick writes every
 * row's live, min, max and average values, axis range and unit from the channel objects and
 * maxMinData. While flgTimerUpdateRunning is false it also rebuilds the left, right and time axis
 * labels whose update flags are set, and starts the repaints that flgChartReLoad and
 * flgOnlinePaintChart request. Grid edits reach the model in DataGridView1_CellValueChanged, or
 * through the Tenkey dialog for axis limits when DerectInput is off. Each accepted edit sets
 * flgGraphDataChanged and flgXMLFileSave for other code to act on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using GarlaVo.CustomUI;
using GarlaVo.TenKey;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace GarlaVo
{
	public partial class Graph : UserControl
	{
		#region Timer Update
		/// <summary>
		/// Each pass rewrites every grid column it owns from the model. A value typed into a limit
		/// cell but refused by DataGridView1_CellValueChanged is therefore replaced by the stored
		/// axis on the next tick.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Any exception ends the whole tick. The remaining rows, the axis rebuild and the
			// repaint requests wait for the next tick, and the error is only written to the
			// console.
			try
			{
				for (int indexGraphSettingList = 0; indexGraphSettingList < this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; indexGraphSettingList++)
				{
					ChartInfor myChartInfor = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
					GraphChanelInfor graphSetting = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[indexGraphSettingList];
					// DeviceSelected and ChanelSelected are used as direct list indexes, so a row
					// must always point at an existing device and channel.
					DeviceInfor myDevice = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected];
					ChanelInfor myProPerty = myDevice.ChanelInforList[graphSetting.ChanelSelected];
					
					// All texts start empty, so a hidden row, an offline channel or missing
					// statistics clear their cells rather than keep old text.
					string valueText = "";
					string minvalueText = "";
					string maxvalueText = "";
					string averagevalueText = "";
					string upperLimit = "";
					string lowerLimit = "";
					string strunit = "";
					
					if (graphSetting.DisplayEnable == true)
					{
						if (ValueUpdateCycle == true)
						{
							// With sampled values the cell is blanked when the system is offline,
							// when the device is online but this channel is not, or when the
							// chart's time window is not current.
							if ((this.MyGraphSystemInfor.Online == false)
								|| ((myDevice.GetOnline() == true) && (myProPerty.GetOnline() == false))
								|| (myChartInfor.NowIsInChartTime() == false))
							{
								valueText = "";
							}
							else
							{
								valueText = myProPerty.GetValueSampling();
							}
						}
						// valueAxist marks the [device, channel] pairs that hold statistics; min,
						// max and average are only shown for those pairs.
						if (maxMinData.valueAxist != null)
						{
							if(maxMinData.valueAxist[graphSetting.DeviceSelected,graphSetting.ChanelSelected] == true)
							{
								if(maxMinData.minValue != null && maxMinData.valueAxist != null)
								{
									minvalueText = myProPerty.MakeText(maxMinData.minValue[graphSetting.DeviceSelected,graphSetting.ChanelSelected]);
								}
								
								if(maxMinData.maxValue != null)
								{
									maxvalueText = myProPerty.MakeText(maxMinData.maxValue[graphSetting.DeviceSelected,graphSetting.ChanelSelected]);
								}
								
								if(maxMinData.averagevalue != null)
								{
									averagevalueText = myProPerty.MakeText(maxMinData.averagevalue[graphSetting.DeviceSelected,graphSetting.ChanelSelected]);
								}
							}
						}
					}
					else
					{
						// A hidden row also loses its cursor text. Its value, min, max and average
						// cells get the empty strings set above.
						this.DataGridView1[DGV_INDEX.CURSORS, indexGraphSettingList].Value = "";
					}
					
					// When sampling is off, the current value is shown only if the system, the
					// device and the channel are all online; otherwise the cell stays empty.
					if(ValueUpdateCycle == false && graphSetting.DisplayEnable == true)
					{
						if ((this.MyGraphSystemInfor.Online == true)
								&& (myDevice.GetOnline() == true) && (myProPerty.GetOnline() == true))
						{
							valueText = myProPerty.GetValueToString();
						}
					}
					
					// Unit and axis range are written for every row, including hidden ones.
					strunit = myProPerty.Unit;
					lowerLimit = myProPerty.MakeText(graphSetting.LowAxis);
					upperLimit = myProPerty.MakeText(graphSetting.HighAxis);
					this.DataGridView1[DGV_INDEX.VALUE, indexGraphSettingList].Value = valueText;
					this.DataGridView1[DGV_INDEX.MIN_VALUE, indexGraphSettingList].Value = minvalueText;
					this.DataGridView1[DGV_INDEX.MAX_VALUE, indexGraphSettingList].Value = maxvalueText;
					this.DataGridView1[DGV_INDEX.AVERAGE_VALUE, indexGraphSettingList].Value = averagevalueText;
					this.DataGridView1[DGV_INDEX.LOW_LIMIT, indexGraphSettingList].Value = lowerLimit;
					this.DataGridView1[DGV_INDEX.HIGH_LIMIT, indexGraphSettingList].Value = upperLimit;
					this.DataGridView1[DGV_INDEX.UNIT, indexGraphSettingList].Value = strunit;
				}
				// Axis labels are rebuilt only while flgTimerUpdateRunning is false; any pending
				// update flags stay set until a later tick gets here.
				if (flgTimerUpdateRunning == false)
				{
					// The selected index is clamped to the last row. With an empty list it becomes
					// -1, and the left axis is not rebuilt.
					int indexGraphScale = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.GraphChanelSelectedIndex;
					if (indexGraphScale >= this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
					{
						indexGraphScale = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count - 1;
					}
					if ((this.flgLeftAxisLabelUpdate == true) && (indexGraphScale >= 0))
					{
						this.flgLeftAxisLabelUpdate = false;
						GraphChanelInfor graphSetting = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[indexGraphScale];
						ChanelInfor myProPerty = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelInforList[graphSetting.ChanelSelected];
						this.labelLeftAxisUnit.Text = myProPerty.Unit;
						this.labelLeftAxisUnit.Size = TextRenderer.MeasureText(this.labelLeftAxisUnit.Text, this.labelLeftAxisUnit.Font);
						this.labelLeftAxisUnit.Left = this.pictureBox1.Left - (this.labelLeftAxisUnit.Width + 5);
						ChartInfor myChartInfor = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
						Label control;
						// Old labels are removed from the parent and disposed before new ones are
						// made, so repeated rebuilds never pile up controls.
						if (this.labelLeftAxisGrids != null)
						{
							if (this.labelLeftAxisGrids.Count > 0)
							{
								do
								{
									control = this.labelLeftAxisGrids[0];
									this.labelLeftAxisGrids.RemoveAt(0);
									this.pictureBox1.Parent.Controls.Remove(control);
									control.Dispose();
								}
								while (this.labelLeftAxisGrids.Count > 0);
							}
						}
						else
						{
							this.labelLeftAxisGrids = new List<Label>();
						}
						// step is one grid's share of the range. Example: LowAxis 0, HighAxis 100
						// and 4 grids give step 25, so the labels read 0, 25, 50, 75 and 100.
						double step = graphSetting.HighAxis - graphSetting.LowAxis;
						step /= myChartInfor.YAxisGrids;
						// The loop makes YAxisGrids + 1 labels. Index 0 sits at the bottom of the
						// picture and the last at the top.
						for (int i = 0; i <= myChartInfor.YAxisGrids; i++)
						{
							Label label = new Label();
							label.AutoSize = false;
							label.Font = this.labelLeftAxisUnit.Font;
							label.TextAlign = ContentAlignment.MiddleRight;
							string text;
							// The end labels use LowAxis and HighAxis directly, not a value summed
							// from step.
							if (i == 0)
							{
								text = myProPerty.MakeText(graphSetting.LowAxis);
							}
							else if (i == myChartInfor.YAxisGrids)
							{
								text = myProPerty.MakeText(graphSetting.HighAxis);
							}
							else
							{
								text = myProPerty.MakeText(graphSetting.LowAxis + i * step);
							}
							label.Text = text;
							Size textSize = TextRenderer.MeasureText(label.Text, label.Font);
							// The label is centred on its grid line. With a 400 pixel tall picture
							// and 4 grids, label 1 is centred 100 pixels above the bottom edge.
							// The division is integer arithmetic.
							label.Top = this.pictureBox1.Top + this.pictureBox1.Height - i * this.pictureBox1.Height / myChartInfor.YAxisGrids - textSize.Height / 2;
							label.Size = textSize;
							label.Left = this.pictureBox1.Left - (label.Width + 5);
							this.pictureBox1.Parent.Controls.Add(label);
							this.labelLeftAxisGrids.Add(label);
						}
						// Only the bottom and top labels are measured to get the widest width.
						int labelWidth = TextRenderer.MeasureText(this.labelLeftAxisGrids[0].Text, this.labelLeftAxisGrids[0].Font).Width;
						int topLabelWidth = TextRenderer.MeasureText(this.labelLeftAxisGrids[myChartInfor.YAxisGrids].Text, this.labelLeftAxisGrids[myChartInfor.YAxisGrids].Font).Width;
						if (labelWidth < topLabelWidth)
						{
							labelWidth = topLabelWidth;
						}
						// space is the room between the group box's left edge and the picture. If
						// the widest label does not fit, every label is narrowed by the same
						// overflow and right-aligned one pixel from the picture.
						int space = this.pictureBox1.Left - this.groupBoxMainGraph.Left - 2;
						if (labelWidth > space)
						{
							foreach (Label current in this.labelLeftAxisGrids)
							{
								current.Width += space - labelWidth;
								current.Left = this.pictureBox1.Left - (current.Width + 1);
							}
						}
						// Compares the height the labels need, each plus one pixel, with the
						// picture height to find how many labels to hide.
						int stackHeight = (this.labelLeftAxisGrids[0].Height + 1) * myChartInfor.YAxisGrids;
						double overlap = stackHeight;
						overlap /= this.pictureBox1.Height;
						if (overlap > 1.0)
						{
							int skip = 0;
							// skip counts the whole units by which the ratio exceeds 1. A ratio of
							// 2.3 gives skip 2, so only every third label (indexes 0, 3, 6 …)
							// stays visible.
							while (overlap > 1.0)
							{
								skip++;
								overlap -= 1.0;
							}
							// The loop stops before the top label, so the top label is never
							// hidden.
							for (int i = 0; i < myChartInfor.YAxisGrids; i++)
							{
								if (i % (skip + 1) > 0)
								{
									this.labelLeftAxisGrids[i].Visible = false;
								}
								else
								{
									this.labelLeftAxisGrids[i].Visible = true;
								}
							}
						}
					}
					// rightAxisAutoDisplay is clamped to the last row. A negative value, including
					// the one produced by an empty list, removes the right axis in the else branch
					// below.
					if (this.rightAxisAutoDisplay >= this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
					{
						this.rightAxisAutoDisplay = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count - 1;
					}
					if (this.rightAxisAutoDisplay >= 0)
					{
						if (this.flgRightAxisLabelUpdate)
						{
							this.flgRightAxisLabelUpdate = false;
							GraphChanelInfor graphSetting = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[this.rightAxisAutoDisplay];
							ChanelInfor myProPerty = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelInforList[graphSetting.ChanelSelected];
							this.labelRightAxisUnit.Text = myProPerty.Unit;
							this.labelRightAxisUnit.Size = TextRenderer.MeasureText(this.labelRightAxisUnit.Text, this.labelRightAxisUnit.Font);
							ChartInfor myChartInfor = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
							string text = "";
							Label control;
							if (this.labelRightAxisGrids != null)
							{
								if (this.labelRightAxisGrids.Count > 0)
								{
									do
									{
										control = this.labelRightAxisGrids[0];
										this.labelRightAxisGrids.RemoveAt(0);
										this.pictureBox1.Parent.Controls.Remove(control);
										control.Dispose();
									}
									while (this.labelRightAxisGrids.Count > 0);
								}
							}
							else
							{
								this.labelRightAxisGrids = new List<Label>();
							}
							double step = graphSetting.HighAxis - graphSetting.LowAxis;
							step /= myChartInfor.YAxisGrids;
							for (int i = 0; i <= myChartInfor.YAxisGrids; i++)
							{
								Label label = new Label();
								label.AutoSize = false;
								label.Font = this.labelRightAxisUnit.Font;
								label.TextAlign = ContentAlignment.MiddleRight;
								if (i == 0)
								{
									text = myProPerty.MakeText(graphSetting.LowAxis);
								}
								else if (i == myChartInfor.YAxisGrids)
								{
									text = myProPerty.MakeText(graphSetting.HighAxis);
								}
								else
								{
									text = myProPerty.MakeText(graphSetting.LowAxis + i * step);
								}
								label.Text = text;
								Size textSize = TextRenderer.MeasureText(label.Text, label.Font);
								label.Size = textSize;
								// Between the high and low texts, the longer string is chosen. Its
								// measured width, or the high text's if that is wider, becomes the
								// column width every right label aligns to.
								string widestText = myProPerty.MakeText(graphSetting.HighAxis);
								string lowText = myProPerty.MakeText(graphSetting.LowAxis);
								if (widestText.Length < lowText.Length)
								{
									widestText = lowText;
								}
								int labelWidth = Math.Max(TextRenderer.MeasureText(widestText, label.Font).Width, TextRenderer.MeasureText(myProPerty.MakeText(graphSetting.HighAxis), label.Font).Width);
								// space is the room between the picture's right edge and the group
								// box's right edge, less 10 pixels. A label whose column would
								// overflow it is narrowed by the excess.
								int space = this.groupBoxMainGraph.Left + this.groupBoxMainGraph.Width - (this.pictureBox1.Left + this.pictureBox1.Width) - 10;
								if (labelWidth > space)
								{
									label.Width -= labelWidth - space;
									labelWidth = space;
								}
								// Labels are right-aligned: each right edge ends at picture right
								// + 5 + labelWidth, whatever the label's own width.
								label.Left = this.pictureBox1.Left + this.pictureBox1.Width + 5 + labelWidth - label.Width;
								label.Top = this.pictureBox1.Top + this.pictureBox1.Height - i * this.pictureBox1.Height / myChartInfor.YAxisGrids - label.Height / 2;
								this.pictureBox1.Parent.Controls.Add(label);
								this.labelRightAxisGrids.Add(label);
							}
							int stackHeight = (this.labelRightAxisGrids[0].Height + 1) * myChartInfor.YAxisGrids;
							double overlap = stackHeight;
							overlap /= this.pictureBox1.Height;
							if (overlap > 1.0)
							{
								int skip = 0;
								while (overlap > 1.0)
								{
									skip++;
									overlap -= 1.0;
								}
								for (int i = 0; i < myChartInfor.YAxisGrids; i++)
								{
									if (i % (skip + 1) > 0)
									{
										this.labelRightAxisGrids[i].Visible = false;
									}
									else
									{
										this.labelRightAxisGrids[i].Visible = true;
									}
								}
							}
							// The unit label's right edge is lined up with the bottom grid label's
							// right edge.
							this.labelRightAxisUnit.Left = this.labelRightAxisGrids[0].Left + this.labelRightAxisGrids[0].Width - this.labelRightAxisUnit.Width;
						}
					}
					else
					{
						// Without a right-axis row, the pending update is dropped and all right
						// labels are removed.
						this.flgRightAxisLabelUpdate = false;
						this.labelRightAxisUnit.Text = "";
						if (this.labelRightAxisGrids != null)
						{
							if (this.labelRightAxisGrids.Count > 0)
							{
								do
								{
									Label control = this.labelRightAxisGrids[0];
									this.labelRightAxisGrids.RemoveAt(0);
									this.pictureBox1.Parent.Controls.Remove(control);
									control.Dispose();
								}
								while (this.labelRightAxisGrids.Count > 0);
							}
						}
					}
					// The time axis is drawn only while a graph row is selected; an index below
					// zero clears it.
					if (this.MyGraphSystemInfor.MySystemParamater.MyChartInfor.GraphChanelSelectedIndex >= 0)
					{
						if (this.flgXAxisLabelUpdate)
						{
							this.flgXAxisLabelUpdate = false;
							ChartInfor myChartInfor = this.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
							double step = 0.0;
							long startTicks = myChartInfor.GetStartDate().Ticks;
							long endTicks = myChartInfor.GetEndDate().Ticks;
							// step begins as the whole window in ticks and becomes one grid's
							// share below. Example: a 24 hour window with 6 grids gives labels
							// every 4 hours.
							step = endTicks - startTicks;
							if (myChartInfor.ChartMode == ChartInfor.CHART_MODE.DAY_MODE)
							{
								// This mode-based unit text is provisional; the label loop sets
								// the final text on each pass.
								this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelDay;
								this.labelHoursModeOfDay.Text = "";
							}
							else if (myChartInfor.ChartMode == ChartInfor.CHART_MODE.AUTO_MODE)
							{
								this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelHours;
								this.labelHoursModeOfDay.Text = "";
							}
							else
							{
								this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelHours;
								this.labelHoursModeOfDay.Text = "";
							}
							Label control;
							if (this.labelXAxisGrids != null)
							{
								if (this.labelXAxisGrids.Count > 0)
								{
									do
									{
										control = this.labelXAxisGrids[0];
										this.labelXAxisGrids.RemoveAt(0);
										this.pictureBox1.Parent.Controls.Remove(control);
										control.Dispose();
									}
									while (this.labelXAxisGrids.Count > 0);
								}
							}
							else
							{
								this.labelXAxisGrids = new List<RotationLabel>();
							}
							step /= myChartInfor.XAxisGrids;
							string widestText = "";
							for (int i = 0; i <= myChartInfor.XAxisGrids; i++)
							{
								RotationLabel label = new RotationLabel();
								label.Font = this.labelXAxisUnit.Font;
								label.AutoSize = false;
								label.Font = this.labelXAxisUnit.Font;
								label.Top = this.labelXAxisUnit.Top;
								label.TextAlign = ContentAlignment.MiddleLeft;
								DateTime theDate;
								if (i == 0)
								{
									// The first label also puts the start date under the axis, in
									// labelHoursModeOfDay.
									theDate = new DateTime(startTicks);
									this.labelHoursModeOfDay.Text = theDate.ToShortDateString();
								}
								else if (i == myChartInfor.XAxisGrids)
								{
									// The last label uses the end time directly, not a time summed
									// from step.
									theDate = new DateTime(endTicks);
								}
								else
								{
									theDate = new DateTime(startTicks + (long)(i * step));
								}
								if (myChartInfor.ChartMode == ChartInfor.CHART_MODE.DAY_MODE)
								{
									// When the window holds exactly one day per grid, the labels
									// show only the day number; otherwise they show the time, with
									// the day on a second line.
									long days = (endTicks - startTicks) / TimeSpan.TicksPerDay;
									if (days == myChartInfor.XAxisGrids)
									{
										label.Text = theDate.Day.ToString();
										// widestText keeps the longest time text and is used as a common
										// width, so every label is centred by the same offset on
										// its grid line.
										if (widestText.Length < label.Text.Length)
										{
											widestText = label.Text;
										}
										this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelDay;
									}
									else
									{
										label.Text = this.MakeShortTimeAsString(theDate);
										if (widestText.Length < label.Text.Length)
										{
											widestText = label.Text;
										}
										label.Text = label.Text + "\n" + theDate.Day.ToString();
										this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelXLabelFormat + "\n" + Properties.Resources.uiTxtLabelDay;
									}
								}
								else if (myChartInfor.ChartMode == ChartInfor.CHART_MODE.AUTO_MODE)
								{
									label.Text = this.MakeShortTimeAsString(theDate);
									if (widestText.Length < label.Text.Length)
									{
										widestText = label.Text;
									}
									this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelXLabelFormat;
								}
								else
								{
									label.Text = this.MakeShortTimeAsString(theDate);
									if (widestText.Length < label.Text.Length)
									{
										widestText = label.Text;
									}
									this.labelXAxisUnit.Text = Properties.Resources.uiTxtLabelXLabelFormat;
								}
								// One pixel is added to the measured width so the text is not
								// clipped.
								Size textSize = TextRenderer.MeasureText(label.Text, label.Font);
								textSize.Width++;
								label.Size = textSize;
								// Each label is placed at its grid line's x position, less half
								// the width of the widest text met so far in this loop.
								label.Left = this.pictureBox1.Left + this.pictureBox1.Width * i / myChartInfor.XAxisGrids - TextRenderer.MeasureText(widestText, label.Font).Width / 2;
								this.pictureBox1.Parent.Controls.Add(label);
								this.labelXAxisGrids.Add(label);
							}
							// The start date sits under the first time label.
							this.labelHoursModeOfDay.Left = this.labelXAxisGrids[0].Left;
							this.labelHoursModeOfDay.Top = this.labelXAxisGrids[0].Top + this.labelXAxisGrids[0].Height;
							// The same skip rule as on the Y axis is applied horizontally, using
							// the widest label plus one pixel for each grid. Here the loop runs
							// over every label, the last one included.
							int labelsWidth = TextRenderer.MeasureText(widestText, this.labelXAxisGrids[0].Font).Width;
							labelsWidth = (labelsWidth + 1) * myChartInfor.XAxisGrids;
							double overlap = labelsWidth;
							overlap /= this.pictureBox1.Width;
							if (overlap > 1.0)
							{
								int skip = 0;
								while (overlap > 1.0)
								{
									skip++;
									overlap -= 1.0;
								}
								for (int i = 0; i < this.labelXAxisGrids.Count; i++)
								{
									if (i % (skip + 1) > 0)
									{
										this.labelXAxisGrids[i].Visible = false;
									}
									else
									{
										this.labelXAxisGrids[i].Visible = true;
									}
								}
							}
							// The new labels and the unit label are brought to the front so that
							// controls under them do not hide them.
							foreach (RotationLabel label in this.labelXAxisGrids)
							{
								label.BringToFront();
							}
							this.labelXAxisUnit.BringToFront();
						}
					}
					else
					{
						this.labelXAxisUnit.Text = "";
						this.labelHoursModeOfDay.Text = "";
						// With no selected row, the time axis labels are removed and disposed like
						// the others.
						if (this.labelXAxisGrids != null)
						{
							if (this.labelXAxisGrids.Count > 0)
							{
								do
								{
									Label control = this.labelXAxisGrids[0];
									this.labelXAxisGrids.RemoveAt(0);
									this.pictureBox1.Parent.Controls.Remove(control);
									control.Dispose();
								}
								while (this.labelXAxisGrids.Count > 0);
							}
						}
					}
					// A reload waits while paintimage is still running. The flag is cleared only
					// when chart_dis is true, so otherwise the reload is tried again on each tick,
					// while the cursor is redrawn at its saved position every time.
					if (this.flgChartReLoad)
					{
						if (this.flgPaintimageRunning == false)
						{
							if (this.chart_dis == true)
							{
								this.flgChartReLoad = false;
								this.paintimage();
							}
							this.picture_MouseMove(this.cursorX, this.cursorY);
						}
					}
					// The online repaint request is cleared only after paintimage_online has been
					// called, so a request made while a paint is running waits for a later tick.
					if (this.flgOnlinePaintChart == true)
					{
						if (this.ChartOnlinePainting == false)
						{
							this.paintimage_online();
							this.flgOnlinePaintChart = false;
						}
					}
				}
			}
			catch (Exception eX)
			{
				Console.WriteLine("timer1_Tick: " + eX.ToString());
			}
		}
		#endregion
		
		/// <summary>
		/// Ending the edit on mouse-up commits the Display cell at once, so
		/// DataGridView1_CellValueChanged sees the change without the user leaving the cell.
		/// </summary>
		private void DataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(e.ColumnIndex == DGV_INDEX.DISPLAY && e.RowIndex > -1)
			{
				DataGridView1.EndEdit();
			}
		}
		
		private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		
		/// <summary>
		/// Without direct input, a click on a limit cell opens the Tenkey dialog instead of editing
		/// the cell in place. Clicks on headers and on the new row are ignored.
		/// </summary>
		private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			if (e.ColumnIndex == DGV_INDEX.LOW_LIMIT || e.ColumnIndex == DGV_INDEX.HIGH_LIMIT)
			{
				if (this.DerectInput == false && e.RowIndex >= 0 && dataGridView.Rows[e.RowIndex].IsNewRow == false)
				{
					TenKeyDataInfor tenkeyDataInfor = new TenKeyDataInfor();
					GraphChanelInfor graphSetting = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.RowIndex];
					ChanelInfor myProperty = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelInforList[graphSetting.ChanelSelected];
					tenkeyDataInfor.DecimalPoint = myProperty.DecimalPoint;
					tenkeyDataInfor.Unit = myProperty.Unit;
					double lowLimit;
					double highLimit;
					// The outer bounds come from the limit mode: the custom limits, the channel's
					// own limits, or by default the row's axis limits.
					switch (this.GraphLimitMode)
					{
					case LimitMode.Custom:
						lowLimit = this.LowCustomLimit;
						highLimit = this.HighCustomLimit;
						break;
					case LimitMode.FollowChanel:
						lowLimit = myProperty.LowLimit;
						highLimit = myProperty.HighLimit;
						break;
					default:
						lowLimit = graphSetting.LowAxisLimit;
						highLimit = graphSetting.HighAxisLimit;
						break;
					}
					// The edited end may range between the outer bound and the other end, adjusted
					// by the channel's MakeValue(-1) or MakeValue(1).
					if (e.ColumnIndex == DGV_INDEX.LOW_LIMIT)
					{
						tenkeyDataInfor.CurrentValue = graphSetting.LowAxis;
						tenkeyDataInfor.LowLimit = lowLimit;
						tenkeyDataInfor.HighLimit = graphSetting.HighAxis + myProperty.MakeValue(-1);
					}
					else
					{
						tenkeyDataInfor.CurrentValue = graphSetting.HighAxis;
						tenkeyDataInfor.LowLimit = graphSetting.LowAxis + myProperty.MakeValue(1);
						tenkeyDataInfor.HighLimit = highLimit;
					}
					// Row and column travel in Tag1 and Tag2 so that Tenkey_OnvalueChanged knows
					// which axis end to write.
					tenkeyDataInfor.Tag1 = e.RowIndex;
					tenkeyDataInfor.Tag2 = e.ColumnIndex;
					Tenkey tenkey = new Tenkey(this, tenkeyDataInfor);
					if (this.Icon != null)
					{
						tenkey.Icon = this.Icon;
					}
					tenkey.BackColor = this.BackColor;
					tenkey.SettingChanged += new Tenkey.SettingEventHandler(this.Tenkey_OnvalueChanged);
					// The dialog is modal, so it is shown, its result is handled through
					// SettingChanged, and it is disposed before this handler returns.
					tenkey.ShowDialog();
					tenkey.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Only a confirmed result is applied. Tag2 selects the low or high axis of the row in
		/// Tag1, and the change flags then mark the settings as changed and to be saved.
		/// </summary>
		private void Tenkey_OnvalueChanged(object sender, SettingChangeEventArgs e)
		{
			if(e.ResultOk)
			{
				GraphChanelInfor graphChanelInfor = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.dataInfor.Tag1];
				if (e.dataInfor.Tag2 == DGV_INDEX.LOW_LIMIT)
				{
					graphChanelInfor.LowAxis = e.dataInfor.NewValue;
				}
				else if (e.dataInfor.Tag2 == DGV_INDEX.HIGH_LIMIT)
				{
					graphChanelInfor.HighAxis = e.dataInfor.NewValue;
				}
				this.flgGraphDataChanged = true;
				this.flgXMLFileSave = true; //auto save
			}
		}
		
		/// <summary>
		/// The grid reuses one text box editing control across cells. The key filter is always
		/// removed first and added back only for limit cells in direct input mode, so it never
		/// stacks and never reaches other columns.
		/// </summary>
		private void DataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				DataGridView dataGridView = (DataGridView)sender;
				DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
				dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
				if (dataGridView.CurrentCell.OwningColumn.Index == DGV_INDEX.LOW_LIMIT || dataGridView.CurrentCell.OwningColumn.Index == DGV_INDEX.HIGH_LIMIT)
				{
					if (this.DerectInput)
					{
						dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(this.dataGridViewTextBox_KeyPress);
					}
				}
			}
		}
		
		/// <summary>
		/// Lets through digits, '.', '-', Enter and Backspace; every other key is swallowed by
		/// setting Handled.
		/// </summary>
		private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '.' && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '-' && e.KeyChar != '.')  
			{
				int digit;
				if (!int.TryParse(e.KeyChar.ToString(), out digit))
				{
					e.Handled = true;
				}
			}
		}	
		
		/// <summary>
		/// Sending F4 on entering a Device or Channel combo cell drops its list open straight away.
		/// </summary>
		private void DataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			if ((e.ColumnIndex == DGV_INDEX.DEVICE_LIST || e.ColumnIndex == DGV_INDEX.CHANEL_LIST) && dataGridView.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
			{
				SendKeys.Send("{F4}");
			}
		}
		
		/// <summary>
		/// Accepted edits write into GraphChanelInforList and set flgGraphDataChanged and
		/// flgXMLFileSave. Rows outside that list, header cells and the new row are ignored.
		/// </summary>
		private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.RowIndex < this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
			{
				// Only edits made by the user reach the model; values written by code while the
				// cell is not dirty are ignored here. Mono never marks the cell dirty: there the
				// user's edit is the one committed from the current cell in edit mode.
				if ((dataGridView.IsCurrentCellDirty == true || (dataGridView.IsCurrentCellInEditMode && dataGridView.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex)))
					&& dataGridView.Rows[e.RowIndex].IsNewRow == false)
				{
					GraphChanelInfor graphSetting = this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.RowIndex];
					switch (e.ColumnIndex)
					{
					// A new device refills this row's channel list from that device's names. The
					// old channel index is kept if the new device has that many channels;
					// otherwise it falls back to 0.
					case DGV_INDEX.DEVICE_LIST:
						{
							DataGridViewComboBoxCell deviceCell = (DataGridViewComboBoxCell)dataGridView[e.ColumnIndex, e.RowIndex];
							
							try
							{
								DeviceInfor.DeviceNameInfor deviceNameInfor = DeviceNameOf(deviceCell.Value);
								if (deviceNameInfor != null)
								{
									graphSetting.DeviceSelected = deviceNameInfor.Index;
								}
							}
							catch (ArgumentNullException)
							{
								graphSetting.DeviceSelected = 0;
							}
							
							DataGridViewComboBoxCell chanelCell = (DataGridViewComboBoxCell)dataGridView[DGV_INDEX.CHANEL_LIST, e.RowIndex];
							int chanelSelected = graphSetting.ChanelSelected;
							// The value is cleared before the items are cleared, so the cell never
							// holds a value missing from its list.
							chanelCell.Value = null;
							chanelCell.Items.Clear();
							List<string> list = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelNameDispList();
							foreach (string text in list)
							{
								chanelCell.Items.Add(text);
							}
							if (chanelSelected >= chanelCell.Items.Count)
							{
								graphSetting.ChanelSelected = 0;
							}
							else
							{
								graphSetting.ChanelSelected = chanelSelected;
							}
							
							// If the chosen index is not in the list, the first item is shown, or
							// nothing when the device has no channels.
							try
							{
								chanelCell.Value = chanelCell.Items[graphSetting.ChanelSelected];
							}
							catch (ArgumentOutOfRangeException)
							{
								if (chanelCell.Items.Count > 0)
								{
									chanelCell.Value = chanelCell.Items[0];
								}
								else
								{
									chanelCell.Value = null;
								}
							}

							this.flgGraphDataChanged = true;
							this.flgXMLFileSave = true; //auto save
							break;
						}
					case DGV_INDEX.CHANEL_LIST:
						{
							DataGridViewComboBoxCell chanelCell = (DataGridViewComboBoxCell)dataGridView[e.ColumnIndex, e.RowIndex];
							
							try
							{
								// The cell text is looked up by position in the device's channel
								// name list. A name that is not found leaves ChanelSelected
								// unchanged.
								int chanelIndex = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelNameList().IndexOf((string)chanelCell.Value);
								if (chanelIndex >= 0)
								{
									graphSetting.ChanelSelected = chanelIndex;
								}
							}
							catch (ArgumentNullException)
							{
								graphSetting.ChanelSelected = 0;
							}
							if (graphSetting.ChanelSelected >= 0)
							{
								ChanelInfor myProperty = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelInforList[graphSetting.ChanelSelected];
								// Picking a channel resets the row's axis to that channel's own
								// limits.
								graphSetting.LowAxis = myProperty.LowLimit;
								graphSetting.HighAxis = myProperty.HighLimit;
								this.flgGraphDataChanged = true;
								this.flgXMLFileSave = true; //auto save
							}
							break;
						}
					case DGV_INDEX.LOW_LIMIT: //Axis
						{
							// A null value, such as one left by the device branch clearing this
							// row's channel cell, changes nothing.
							if (dataGridView[e.ColumnIndex, e.RowIndex].Value == null)
							{
								break;
							}
							ChanelInfor myProperty = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelInforList[graphSetting.ChanelSelected];
							if (this.IsNumeric(dataGridView[DGV_INDEX.LOW_LIMIT, e.RowIndex].Value.ToString()))
							{
								double lowValue = Convert.ToDouble(dataGridView[DGV_INDEX.LOW_LIMIT, e.RowIndex].Value);
								double highAxis = graphSetting.HighAxis;
								double lowAxisLimit;
								switch (this.GraphLimitMode)
								{
								case LimitMode.Custom:
									lowAxisLimit = this.LowCustomLimit;
									break;
								case LimitMode.FollowChanel:
									lowAxisLimit = myProperty.LowLimit;
									break;
								default:
									lowAxisLimit = graphSetting.LowAxisLimit;
									break;
								}
								// The new low must be at least the mode's lower bound and below
								// the current high. Example: with a bound of 0 and a high of 100,
								// 50 is stored and 100 is refused.
								if (lowValue >= lowAxisLimit && lowValue < highAxis)
								{
									// The stored value is parsed back from the channel's MakeText
									// of the input, so the axis matches the text the grid shows.
									graphSetting.LowAxis = Convert.ToDouble(myProperty.MakeText(lowValue));
									this.flgGraphDataChanged = true;
									this.flgXMLFileSave = true; //auto save
								}
							}
							else
							{
								// Text that is not a number is replaced with the current low axis.
								dataGridView[DGV_INDEX.LOW_LIMIT, e.RowIndex].Value = myProperty.MakeText(graphSetting.LowAxis);
							}
							break;
						}
					case DGV_INDEX.HIGH_LIMIT: //Axis2
						{
							if (dataGridView[e.ColumnIndex, e.RowIndex].Value == null)
							{
								break;
							}
							ChanelInfor myProperty = this.MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphSetting.DeviceSelected].ChanelInforList[graphSetting.ChanelSelected];
							if (this.IsNumeric(dataGridView[DGV_INDEX.HIGH_LIMIT, e.RowIndex].Value.ToString()))
							{
								double highValue = Convert.ToDouble(dataGridView[DGV_INDEX.HIGH_LIMIT, e.RowIndex].Value);
								double lowAxis = graphSetting.LowAxis;
								double highAxisLimit;
								switch (this.GraphLimitMode)
								{
								case LimitMode.Custom:
									highAxisLimit = this.HighCustomLimit;
									break;
								case LimitMode.FollowChanel:
									highAxisLimit = myProperty.HighLimit;
									break;
								default:
									highAxisLimit = graphSetting.HighAxisLimit;
									break;
								}
								// The new high must be above the current low and no more than the
								// mode's upper bound; the edge cases mirror the low limit's.
								if (highValue > lowAxis && highValue <= highAxisLimit)
								{
									graphSetting.HighAxis = Convert.ToDouble(myProperty.MakeText(highValue));
									this.flgGraphDataChanged = true;
									this.flgXMLFileSave = true; //auto save
								}
							}
							else
							{
								dataGridView[DGV_INDEX.HIGH_LIMIT, e.RowIndex].Value = myProperty.MakeText(graphSetting.HighAxis);
							}
							break;
						}
					case DGV_INDEX.DISPLAY:
						{
							// The Display cell's value is cast straight to bool, so that column
							// must hold boolean cells.
							this.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.RowIndex].DisplayEnable = (bool)dataGridView[e.ColumnIndex, e.RowIndex].Value;

							this.flgGraphDataChanged = true;
							this.flgXMLFileSave = true; //auto save
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The listed unit a Device cell's value stands for. Mono's combo cell keeps the shown name
		/// as the value, not the listed item.
		/// </summary>
		private DeviceInfor.DeviceNameInfor DeviceNameOf(object value)
		{
			// Returns the value itself when it is already a device entry; otherwise returns the
			// first entry in deviceDispList whose Name equals it, or null when none does.
			return value as DeviceInfor.DeviceNameInfor ?? deviceDispList.Find(d => d.Name.Equals(value));
		}
		
		private bool IsNumeric(string str)
		{
			double value;
			// Accepts a sign, decimal point, exponent, thousands separators and surrounding spaces
			// in the current culture, and returns false on null or empty text.
			return double.TryParse(str, NumberStyles.Float | NumberStyles.AllowThousands, null, out value);
		}
		
		/// <summary>
		/// Committing combo edits as soon as they become dirty makes a new device or channel
		/// selection reach CellValueChanged at once, not when the cell is left.
		/// </summary>
		private void DataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			if (dataGridView.IsCurrentCellDirty)
			{
				if (dataGridView.CurrentCell.ColumnIndex == DGV_INDEX.DEVICE_LIST || dataGridView.CurrentCell.ColumnIndex == DGV_INDEX.CHANEL_LIST)
				{
					dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
				}
			}
		}
	}
}
