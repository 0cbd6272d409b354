/*
 * Drives the calibration tab of the main form. It fills the tab's controls with starting values
 * and keeps the 90E26 current-gain and sampling-type lists in step with the chosen wire type. When
 * a start button is clicked, it runs the calibration step by step. Each start handler first writes
 * a batch of register values through DL645WriteReg, then opens a chain of modal calibration
 * dialogs one after another. Certain dialogs in each chain must return OK to continue; one that
 * does not sends control to a red cancellation notice. Progress is logged to richTextBoxStatus as
 * colored banners, and Chip_PN decides which group box is shown and which register set the reset
 * helpers write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace ATM90EXXGUI
{
	public partial class MainForm : System.Windows.Forms.Form
	{
	
		#region  Default calibration parameters
		/// <summary>
		/// Selects starting entries by position, so each number is an index into the combo box's
		/// item list, not the value itself. Index 4 of comboBoxNMC25_CurrentPGAGain matches the
		/// "24" entry in the list comboBoxNMC25_WireType_SelectedIndexChanged builds for wire type
		/// 0. The wire type and sampling type are set before the current gain. If their change
		/// handlers rebuild or reset the gain list, the final gain choice then still lands on the
		/// rebuilt list.
		/// </summary>
		private void SetCalibrationTabDefault()
		{
			// The 90E32AS/90E36A group gets index 0 for wire type, grid frequency, sampling type
			// and both PGA gains. Meter constant, voltage scale and current scale get non-zero
			// positions in their lists.
			comboBoxNMC_WireType.SelectedIndex = 0;
			comboBoxNMC_GridFrequency.SelectedIndex = 0;
			comboBoxNMC_CurrentSamplingType.SelectedIndex = 0;
			comboBoxNMC_VoltagePGAGain.SelectedIndex = 0;
			comboBoxNMC_CurrentPGAGain.SelectedIndex = 0;
			comboBoxNMCMeterConstant.SelectedIndex = 6;
			comboBoxNMCVoltageScale.SelectedIndex = 4;
			comboBoxNMCCurrentScale.SelectedIndex = 5;
			
			comboBoxNMC25_WireType.SelectedIndex = 0;
			comboBoxNMC25_GridFrequency.SelectedIndex = 0;
			comboBoxNMC25_CurrentSamplingType.SelectedIndex = 0;
			comboBoxNMC25_CurrentPGAGain.SelectedIndex = 4;
			comboBoxNMC25_VoltageScale.SelectedIndex = 4;
			comboBoxNMC25_CurrentScale.SelectedIndex = 5;
			comboBoxNMC25_MeterConstant.SelectedIndex = 6;
			// The shunt panel starts enabled and the CT panel disabled, matching sampling index 0,
			// which is "Shunt" in the list the wire-type handler builds.
			// buttonNMC25_StartCalibration_Click reads these two Enabled flags to decide which
			// text boxes form the current scale.
			panelShunt.Enabled = true;
			panelCT.Enabled = false;
			// Default inputs for the 90E26 scale math. With them the voltage scale is 1/840 ≈
			// 0.00119, the shunt current scale is 150, and the CT current scale is 4.8 × 1000000 /
			// 1000 = 4800.
			textBoxNMC25_VD.Text = "840";
			textBoxNMC25_Shunt.Text = "150";
			textBoxNMC25_TC1.Text = "1000";
			textBoxNMC25_Rl.Text = "4.8";
		}
		#endregion
		
		#region Initial calibration tab components
		/// <summary>
		/// Applies the defaults first, then shows exactly one of the two calibration group boxes.
		/// The 90E26 box appears when Chip_PN equals "90E26" by exact, case-sensitive comparison;
		/// the other box appears for every other value.
		/// </summary>
		private void InitialCalibrationTabComponents()
		{
			SetCalibrationTabDefault();
			if(Chip_PN == "90E26")
			{
				groupBoxNormalModeCalibration.Visible = false;
				groupBoxNormalModeCalibration25.Visible = true;
			}
			else
			{
				groupBoxNormalModeCalibration.Visible = true;
				groupBoxNormalModeCalibration25.Visible = false;
			}
		}
		#endregion
		
		#region comboBoxNMC25_CurrentSamplingType_SelectedIndexChanged
		/// <summary>
		/// Compares the displayed text rather than the index. "Shunt" enables the shunt input and
		/// selects gain index 4; any other text, "CT" included, enables the CT inputs and selects
		/// gain index 0. Index 4 exists only in the five-entry gain list built for wire type 0.
		/// Under the other wire type, the sampling list that handler builds holds only "CT", which
		/// takes the index 0 branch.
		/// </summary>
		private void comboBoxNMC25_CurrentSamplingType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxNMC25_CurrentSamplingType.Text == "Shunt")
			{
				panelShunt.Enabled = true;
				panelCT.Enabled = false;
				comboBoxNMC25_CurrentPGAGain.SelectedIndex = 4;
			}
			else
			{
				panelShunt.Enabled = false;
				panelCT.Enabled = true;
				comboBoxNMC25_CurrentPGAGain.SelectedIndex = 0;
			}
		}
		#endregion
		
		#region comboBoxNMC25_WireType_SelectedIndexChanged
		/// <summary>
		/// Rebuilds the 90E26 gain and sampling lists from scratch. Index 0 gets gains 1, 4, 8, 16,
		/// 24 with 24 selected, both sampling types with "Shunt" selected, and an enabled
		/// groupBoxNMC25_MCC. Any other index gets gains 1, 2, 4 with 1 selected, "CT" as the only
		/// sampling type, and a disabled groupBoxNMC25_MCC. The same index 0 test later picks the
		/// L-line path in the start handler and the wider register reset in ResetReg01To1d_E25.
		/// </summary>
		private void comboBoxNMC25_WireType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxNMC25_WireType.SelectedIndex == 0)
			{
				// Clearing before each rebuild keeps repeated switches from stacking duplicate
				// entries. Clearing also drops the current selection, so a fresh index is set
				// right after the items are added.
				comboBoxNMC25_CurrentPGAGain.Items.Clear();
				comboBoxNMC25_CurrentPGAGain.Items.Add("1");
				comboBoxNMC25_CurrentPGAGain.Items.Add("4");
				comboBoxNMC25_CurrentPGAGain.Items.Add("8");
				comboBoxNMC25_CurrentPGAGain.Items.Add("16");
				comboBoxNMC25_CurrentPGAGain.Items.Add("24");
				comboBoxNMC25_CurrentPGAGain.SelectedIndex = 4;
				comboBoxNMC25_CurrentSamplingType.Items.Clear();
				comboBoxNMC25_CurrentSamplingType.Items.Add("Shunt");
				comboBoxNMC25_CurrentSamplingType.Items.Add("CT");
				comboBoxNMC25_CurrentSamplingType.SelectedIndex = 0;
				groupBoxNMC25_MCC.Enabled = true;
			}
			else
			{
				comboBoxNMC25_CurrentPGAGain.Items.Clear();
				comboBoxNMC25_CurrentPGAGain.Items.Add("1");
				comboBoxNMC25_CurrentPGAGain.Items.Add("2");
				comboBoxNMC25_CurrentPGAGain.Items.Add("4");
				comboBoxNMC25_CurrentPGAGain.SelectedIndex = 0;
				comboBoxNMC25_CurrentSamplingType.Items.Clear();
				comboBoxNMC25_CurrentSamplingType.Items.Add("CT");
				comboBoxNMC25_CurrentSamplingType.SelectedIndex = 0;
				groupBoxNMC25_MCC.Enabled = false;
			}
		}
		#endregion
		
		#region Start calibration Button Click Event
		/////////////////////////////////////////////////////////////////////////
		// Method: private void buttonNMC_StartCalibration_Click(object sender, System.EventArgs e)
		// Description: Start calibration Button Click Event for 90E32AS and 90E36A
		/////////////////////////////////////////////////////////////////////////	
		private void buttonNMC_StartCalibration_Click(object sender, System.EventArgs e)
		{
			// Disable the button
			buttonNMC_StartCalibration.Enabled = false;
		
			// print tips
			int iStart = richTextBoxStatus.Text.Length; 
			// Runs the 90E32AS/90E36A calibration. ResetReg01To1d, cal_set5678 and Wr_all_cal_reg
			// run in that order, so anything the later calls write is not replaced by the reset
			// defaults. The voltage-and-current dialog must return OK. The current-offset and
			// power-offset dialogs run only when their check boxes are ticked, and must then
			// return OK. All four combinations of those two boxes lead to the same
			// energy-and-phase block, which ends with wr_cs_reg, a green finish banner, a message
			// box and an early return.
			string sStr = "\r\n" + "===============Start Calibration!===============" + "\r\n";  
			richTextBoxStatus.AppendText(sStr);
			// Logging idiom used throughout both handlers. It remembers the text length before
			// appending, selects exactly the appended span and colors it, then collapses the
			// selection to zero length and gives the box focus.
			richTextBoxStatus.Select(iStart, sStr.Length);             
			richTextBoxStatus.SelectionColor = Color.Green;           
			richTextBoxStatus.SelectionLength = 0;                     
			richTextBoxStatus.Focus();          
			
			// Reset Reg 0x01-0x1d
			ResetReg01To1d();	
			
			// Setting Calibration Registers 0x5678 for 90E26/32AS/36A 
			cal_set5678();
			
			// Write Calibrations
			Wr_all_cal_reg();

			/////////////////////////////////////////////////////////////////////////
			// Voltage and Current Calibration
			/////////////////////////////////////////////////////////////////////////
			// print tips
			iStart = richTextBoxStatus.Text.Length; 
			sStr = "--------Voltage and Current Calibration--------" + "\r\n";  
			richTextBoxStatus.AppendText(sStr);
			richTextBoxStatus.Select(iStart, sStr.Length);             
			richTextBoxStatus.SelectionColor = Color.Green;           
			richTextBoxStatus.SelectionLength = 0;                     
			richTextBoxStatus.Focus();    
			// DoEvents processes pending messages so the banner is drawn before the modal dialog
			// below takes over.
			Application.DoEvents();

			VoltageCurrentCalibration myVoltageCurrentCalibration = new VoltageCurrentCalibration();
			// If it is not cancled
			if(myVoltageCurrentCalibration.ShowDialog(this) == DialogResult.OK)
			{
				// Dispose runs only on the OK path. A non-OK result skips this whole branch and
				// falls through to the cancellation tail at the end of the method.
				myVoltageCurrentCalibration.Dispose();
				
				/////////////////////////////////////////////////////////////////////////
				// Current DC Offset Calibration
				/////////////////////////////////////////////////////////////////////////
				if(checkBoxNMC_Current.Checked)
				{
					// print tips
					iStart = richTextBoxStatus.Text.Length; 
					sStr = "--------Current Offset Calibration--------" + "\r\n";  
					richTextBoxStatus.AppendText(sStr);
					richTextBoxStatus.Select(iStart, sStr.Length);             
					richTextBoxStatus.SelectionColor = Color.Green;           
					richTextBoxStatus.SelectionLength = 0;                     
					richTextBoxStatus.Focus();    
					Application.DoEvents();

					// Runs only when checkBoxNMC_Current is ticked. If this dialog does not return
					// OK, no later step runs, neither power offset nor energy and phase.
					CurrentOffsetCalibration myCurrentOffsetCalibration = new CurrentOffsetCalibration();
					// If is not cancled
					if(myCurrentOffsetCalibration.ShowDialog(this) == DialogResult.OK)
					{
						// Current offset returned OK; checkBoxNMC_Power now decides whether one
						// more required dialog runs before energy and phase.
						myCurrentOffsetCalibration.Dispose();
						
							/////////////////////////////////////////////////////////////////////////
							// Power DC Offset Calibration
							/////////////////////////////////////////////////////////////////////////
							if(checkBoxNMC_Power.Checked)
							{
								// print tips
								iStart = richTextBoxStatus.Text.Length; 
								sStr = "--------Power Offset Calibration--------" + "\r\n";  
								richTextBoxStatus.AppendText(sStr);
								richTextBoxStatus.Select(iStart, sStr.Length);             
								richTextBoxStatus.SelectionColor = Color.Green;           
								richTextBoxStatus.SelectionLength = 0;                     
								richTextBoxStatus.Focus();    
								Application.DoEvents();

								// With checkBoxNMC_Power ticked, a non-OK result here also drops
								// to the cancellation tail without any energy or phase
								// calibration.
								PowerOffsetCalibration myPowerOffsetCalibration = new PowerOffsetCalibration();
								// If it is not cancled
								if(myPowerOffsetCalibration.ShowDialog(this) == DialogResult.OK)
								{
									myPowerOffsetCalibration.Dispose();
						
									/////////////////////////////////////////////////////////////////////////
									// Energy and phase calibration
									/////////////////////////////////////////////////////////////////////////				
									// print tips
									iStart = richTextBoxStatus.Text.Length; 
									sStr = "--------Energy and Phase Calibration--------" + "\r\n";  
									richTextBoxStatus.AppendText(sStr);
									richTextBoxStatus.Select(iStart, sStr.Length);             
									richTextBoxStatus.SelectionColor = Color.Green;           
									richTextBoxStatus.SelectionLength = 0;                     
									richTextBoxStatus.Focus();  
									Application.DoEvents();

									// Phase A
									EnergyCalibrationPA myEnergyCalibrationPA = new EnergyCalibrationPA();
									// The six energy and phase dialogs run in fixed order, phase
									// A, then B, then C, with energy before phase for each. Their
									// results are not checked, so however one is closed, the next
									// still opens, and the block still reaches wr_cs_reg and the
									// finish banner.
									myEnergyCalibrationPA.ShowDialog(this);	        	
									PhaseCalibrationPA myPhaseCalibrationPA = new PhaseCalibrationPA();
									myPhaseCalibrationPA.ShowDialog(this);
					
									// Phase B
									EnergyCalibrationPB myEnergyCalibrationPB = new EnergyCalibrationPB();
									myEnergyCalibrationPB.ShowDialog(this);
									PhaseCalibrationPB myPhaseCalibrationPB = new PhaseCalibrationPB();
									myPhaseCalibrationPB.ShowDialog(this);
					
									// Phase C
									EnergyCalibrationPC myEnergyCalibrationPC = new EnergyCalibrationPC();
									myEnergyCalibrationPC.ShowDialog(this);
									PhaseCalibrationPC myPhaseCalibrationPC = new PhaseCalibrationPC();	
									myPhaseCalibrationPC.ShowDialog(this);
				
									// Write BAT_CS_ADD
									wr_cs_reg();
								
									// print tips
									iStart = richTextBoxStatus.Text.Length; 
									sStr = "===============Calibration Finished!===============" + "\r\n";  
									richTextBoxStatus.AppendText(sStr);
									richTextBoxStatus.Select(iStart, sStr.Length);             
									richTextBoxStatus.SelectionColor = Color.Green;           
									richTextBoxStatus.SelectionLength = 0;                     
									richTextBoxStatus.Focus();        

									// Show Finished's message 
									MessageBox.Show("Calibration Finished!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Information);
									// Re-enabling the button and returning here keeps the success
									// path from also running the trailing wr_cs_reg call and
									// printing the cancellation banner.
									buttonNMC_StartCalibration.Enabled = true;
									return;
								}
							}
							else
							{
								/////////////////////////////////////////////////////////////////////////
								// Energy and phase calibration
								/////////////////////////////////////////////////////////////////////////				
								// print tips
								iStart = richTextBoxStatus.Text.Length; 
								// Same energy-and-phase sequence, reached when current offset
								// succeeded and checkBoxNMC_Power is unticked. The sequence
								// appears in all four branches, so they only stay alike if each
								// copy is edited the same way.
								sStr = "--------Energy and Phase Calibration--------" + "\r\n";  
								richTextBoxStatus.AppendText(sStr);
								richTextBoxStatus.Select(iStart, sStr.Length);             
								richTextBoxStatus.SelectionColor = Color.Green;           
								richTextBoxStatus.SelectionLength = 0;                     
								richTextBoxStatus.Focus();  
								Application.DoEvents();

								// Phase A
								EnergyCalibrationPA myEnergyCalibrationPA = new EnergyCalibrationPA();
								myEnergyCalibrationPA.ShowDialog(this);	        	
								PhaseCalibrationPA myPhaseCalibrationPA = new PhaseCalibrationPA();
								myPhaseCalibrationPA.ShowDialog(this);
					
								// Phase B
								EnergyCalibrationPB myEnergyCalibrationPB = new EnergyCalibrationPB();
								myEnergyCalibrationPB.ShowDialog(this);
								PhaseCalibrationPB myPhaseCalibrationPB = new PhaseCalibrationPB();
								myPhaseCalibrationPB.ShowDialog(this);
					
								// Phase C
								EnergyCalibrationPC myEnergyCalibrationPC = new EnergyCalibrationPC();
								myEnergyCalibrationPC.ShowDialog(this);
								PhaseCalibrationPC myPhaseCalibrationPC = new PhaseCalibrationPC();	
								myPhaseCalibrationPC.ShowDialog(this);
				
								// Write BAT_CS_ADD
								wr_cs_reg();
								
								// print tips
								iStart = richTextBoxStatus.Text.Length; 
								sStr = "===============Calibration Finished!===============" + "\r\n";  
								richTextBoxStatus.AppendText(sStr);
								richTextBoxStatus.Select(iStart, sStr.Length);             
								richTextBoxStatus.SelectionColor = Color.Green;           
								richTextBoxStatus.SelectionLength = 0;                     
								richTextBoxStatus.Focus();        

								// Show Finished's message 
								MessageBox.Show("Calibration Finished!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Information);
								buttonNMC_StartCalibration.Enabled = true;
								return;
							}
					}
				}
				else
				{
					/////////////////////////////////////////////////////////////////////////
					// Power DC Offset Calibration
					/////////////////////////////////////////////////////////////////////////
					if(checkBoxNMC_Power.Checked)
					{
						// print tips
						iStart = richTextBoxStatus.Text.Length; 
						// Power offset without current offset. This is reached when the
						// voltage-and-current step returned OK and checkBoxNMC_Current is
						// unticked; a non-OK result again goes to the cancellation tail.
						sStr = "--------Power Offset Calibration--------" + "\r\n";  
						richTextBoxStatus.AppendText(sStr);
						richTextBoxStatus.Select(iStart, sStr.Length);             
						richTextBoxStatus.SelectionColor = Color.Green;           
						richTextBoxStatus.SelectionLength = 0;                     
						richTextBoxStatus.Focus();    
						Application.DoEvents();

						PowerOffsetCalibration myPowerOffsetCalibration = new PowerOffsetCalibration();
						// If it is not cancled
						if(myPowerOffsetCalibration.ShowDialog(this) == DialogResult.OK)
						{
							myPowerOffsetCalibration.Dispose();
						
							/////////////////////////////////////////////////////////////////////////
							// Energy and phase calibration
							/////////////////////////////////////////////////////////////////////////				
							// print tips
							iStart = richTextBoxStatus.Text.Length; 
							sStr = "--------Energy and Phase Calibration--------" + "\r\n";  
							richTextBoxStatus.AppendText(sStr);
							richTextBoxStatus.Select(iStart, sStr.Length);             
							richTextBoxStatus.SelectionColor = Color.Green;           
							richTextBoxStatus.SelectionLength = 0;                     
							richTextBoxStatus.Focus();  
							Application.DoEvents();

							// Phase A
							EnergyCalibrationPA myEnergyCalibrationPA = new EnergyCalibrationPA();
							myEnergyCalibrationPA.ShowDialog(this);	        	
							PhaseCalibrationPA myPhaseCalibrationPA = new PhaseCalibrationPA();
							myPhaseCalibrationPA.ShowDialog(this);
					
							// Phase B
							EnergyCalibrationPB myEnergyCalibrationPB = new EnergyCalibrationPB();
							myEnergyCalibrationPB.ShowDialog(this);
							PhaseCalibrationPB myPhaseCalibrationPB = new PhaseCalibrationPB();
							myPhaseCalibrationPB.ShowDialog(this);
					
							// Phase C
							EnergyCalibrationPC myEnergyCalibrationPC = new EnergyCalibrationPC();
							myEnergyCalibrationPC.ShowDialog(this);
							PhaseCalibrationPC myPhaseCalibrationPC = new PhaseCalibrationPC();	
							myPhaseCalibrationPC.ShowDialog(this);
				
							// Write BAT_CS_ADD
							wr_cs_reg();
								
							// print tips
							iStart = richTextBoxStatus.Text.Length; 
							sStr = "===============Calibration Finished!===============" + "\r\n";  
							richTextBoxStatus.AppendText(sStr);
							richTextBoxStatus.Select(iStart, sStr.Length);             
							richTextBoxStatus.SelectionColor = Color.Green;           
							richTextBoxStatus.SelectionLength = 0;                     
							richTextBoxStatus.Focus();        

							// Show Finished's message 
							MessageBox.Show("Calibration Finished!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Information);
							buttonNMC_StartCalibration.Enabled = true;
							return;
						}
					}
					else
					{
						/////////////////////////////////////////////////////////////////////////
						// Energy and phase calibration
						/////////////////////////////////////////////////////////////////////////				
						// print tips
						iStart = richTextBoxStatus.Text.Length; 
						// Both offset check boxes are unticked, so the flow goes straight from
						// voltage and current to energy and phase.
						sStr = "--------Energy and Phase Calibration--------" + "\r\n";  
						richTextBoxStatus.AppendText(sStr);
						richTextBoxStatus.Select(iStart, sStr.Length);             
						richTextBoxStatus.SelectionColor = Color.Green;           
						richTextBoxStatus.SelectionLength = 0;                     
						richTextBoxStatus.Focus();  
						Application.DoEvents();

						// Phase A
						EnergyCalibrationPA myEnergyCalibrationPA = new EnergyCalibrationPA();
						myEnergyCalibrationPA.ShowDialog(this);	        	
						PhaseCalibrationPA myPhaseCalibrationPA = new PhaseCalibrationPA();
						myPhaseCalibrationPA.ShowDialog(this);
					
						// Phase B
						EnergyCalibrationPB myEnergyCalibrationPB = new EnergyCalibrationPB();
						myEnergyCalibrationPB.ShowDialog(this);
						PhaseCalibrationPB myPhaseCalibrationPB = new PhaseCalibrationPB();
						myPhaseCalibrationPB.ShowDialog(this);
					
						// Phase C
						EnergyCalibrationPC myEnergyCalibrationPC = new EnergyCalibrationPC();
						myEnergyCalibrationPC.ShowDialog(this);
						PhaseCalibrationPC myPhaseCalibrationPC = new PhaseCalibrationPC();	
						myPhaseCalibrationPC.ShowDialog(this);
				
						// Write BAT_CS_ADD
						wr_cs_reg();
								
						// print tips
						iStart = richTextBoxStatus.Text.Length; 
						sStr = "===============Calibration Finished!===============" + "\r\n";  
						richTextBoxStatus.AppendText(sStr);
						richTextBoxStatus.Select(iStart, sStr.Length);             
						richTextBoxStatus.SelectionColor = Color.Green;           
						richTextBoxStatus.SelectionLength = 0;                     
						richTextBoxStatus.Focus();        

						// Show Finished's message 
						MessageBox.Show("Calibration Finished!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Information);
						buttonNMC_StartCalibration.Enabled = true;
						return;
					}
				}
			}
	
			// Write BAT_CS_ADD
			wr_cs_reg();
				
			// print cancled message
			iStart = richTextBoxStatus.Text.Length; 
			// Cancellation tail, reached whenever one of the checked dialogs returns anything but
			// OK. wr_cs_reg has already run just above this banner. The banner is red, and unlike
			// the 90E26 handler no message box is shown before the button is re-enabled.
			sStr = "===============Calibration Cancled!===============" + "\r\n";  
			richTextBoxStatus.AppendText(sStr);
			richTextBoxStatus.Select(iStart, sStr.Length);             
			richTextBoxStatus.SelectionColor = Color.Red;           
			richTextBoxStatus.SelectionLength = 0;                     
			richTextBoxStatus.Focus();  
		    
			// Enable the button
			buttonNMC_StartCalibration.Enabled = true;
		}
		#endregion
		
		#region buttonNMC25_StartCalibration_Click
		/////////////////////////////////////////////////////////////////////////
		// Method: private void buttonNMC25_StartCalibration_Click(object sender, System.EventArgs e)
		// Description: Start calibration Button Click Event for 90E26
		/////////////////////////////////////////////////////////////////////////	
		private void buttonNMC25_StartCalibration_Click(object sender, System.EventArgs e)
		{
			// Disable the button
			buttonNMC25_StartCalibration.Enabled = false;
		
			// Set Calibration Parameters
			double dVoltageScale = 0;
			// Parses the three board inputs before touching any register. It then prepares the
			// 90E26 with ResetReg01To1d_E25 followed by Wr_all_cal_reg_E25, passing current scale
			// first and voltage scale second. Wire-type index 0 selects the L-line dialog chain;
			// any other index selects the N-line chain. In either chain, power offset is optional
			// and its result does not stop the flow. Energy gain, phase angle and RMS measurement
			// must each return OK in turn.
			double dCurrentScale = 0;
			
			// If it is shunt
			if(panelShunt.Enabled == true) 
			{
				double dShunt = 0;
				// Get Shunt Resister
				try
				{
					dShunt = Convert.ToDouble(textBoxNMC25_Shunt.Text);
				}
				catch
				{
					MessageBox.Show("Please correctly input the data(Shunt Resistor)!","ATM90EXX GUI",MessageBoxButtons.OK,MessageBoxIcon.Error);
					// Each input failure re-enables the start button before returning, because it
					// was disabled on entry; no banner or register write happens for rejected
					// input.
					buttonNMC25_StartCalibration.Enabled = true;
					return;
				}
				
				// Set Current scale
				dCurrentScale = dShunt;
			}

			// If it is CT
			if(panelCT.Enabled == true) 
			{
				// The CT panel is checked after the shunt panel, so if both were enabled, the CT
				// result would replace the shunt value. With neither enabled, the current scale
				// stays 0.
				double dTC1 = 0;
				double dRl = 0;
				//   Get Tc1 current Ratio
				try
				{
					dTC1 = Convert.ToDouble(textBoxNMC25_TC1.Text);
				}
				catch
				{
					MessageBox.Show("Please correctly input the data(CT Current Ratio)!","ATM90EXX GUI",MessageBoxButtons.OK,MessageBoxIcon.Error);
					buttonNMC25_StartCalibration.Enabled = true;
					return;
				}

				//   Get Rl
				try
				{
					// Once both values parse, the CT current scale is dRl × 1000000 / dTC1; 4.8
					// and 1000 give 4800. The math is in double, so a ratio of 0 yields infinity
					// rather than an exception.
					dRl = Convert.ToDouble(textBoxNMC25_Rl.Text);
				}
				catch
				{
					MessageBox.Show("Please correctly input the data(CT Load Resister)!","ATM90EXX GUI",MessageBoxButtons.OK,MessageBoxIcon.Error);
					buttonNMC25_StartCalibration.Enabled = true;
					return;
				}

				// Set Current scale
				dCurrentScale = dRl * 1000000 / dTC1;
			}
			
			// Get Voltage Divider
			double dVD = 0;
			try
			{
				// The voltage scale is the reciprocal of this divider value, so 840 gives 1/840 ≈
				// 0.00119. As double division, a divider of 0 gives infinity.
				dVD = Convert.ToDouble(textBoxNMC25_VD.Text);
			}
			catch
			{
				MessageBox.Show("Please correctly input the data(Voltage Divider Network)!","ATM90EXX GUI",MessageBoxButtons.OK,MessageBoxIcon.Error);
				buttonNMC25_StartCalibration.Enabled = true;
				return;
			}

			// Set Voltage scale
			dVoltageScale = 1 / dVD;

			// print tips
			int iStart = richTextBoxStatus.Text.Length; 
			// The start banner is printed only after all inputs parse, so a rejected input leaves
			// nothing in the status log.
			string sStr = "\r\n" + "===============Start Calibration!===============" + "\r\n";  
			richTextBoxStatus.AppendText(sStr);
			richTextBoxStatus.Select(iStart, sStr.Length);             
			richTextBoxStatus.SelectionColor = Color.Green;           
			richTextBoxStatus.SelectionLength = 0;                     
			richTextBoxStatus.Focus();    			

			// Reset Reg 0x01-0x1d of 90E26
			ResetReg01To1d_E25();
			
			// Setting Calibration Registers 0x20-0x3e of 90E26 and write them
			Wr_all_cal_reg_E25(dCurrentScale, dVoltageScale);

			// ResetReg01To1d_E25 branched on this same index just above, so the register reset and
			// the dialog chain agree on L or N line.
			if(comboBoxNMC25_WireType.SelectedIndex == 0)
			{
				/////////////////////////////////////////////////////////////////////////
				// L Line Calibration
				/////////////////////////////////////////////////////////////////////////
				// Power offset Calibration
				if(checkBoxNMC25_Power.Checked)
				{
					// print tips
					iStart = richTextBoxStatus.Text.Length; 
					sStr = "--------L Line Power Offset Calibration--------" + "\r\n";  
					richTextBoxStatus.AppendText(sStr);
					richTextBoxStatus.Select(iStart, sStr.Length);             
					richTextBoxStatus.SelectionColor = Color.Green;           
					richTextBoxStatus.SelectionLength = 0;                     
					richTextBoxStatus.Focus();  
					Application.DoEvents();

					// A non-OK result here only skips Dispose. Energy gain calibration follows
					// either way, unlike the offset steps in the other handler.
					PowerOffsetCalibrationL myPowerOffsetCalibrationL = new PowerOffsetCalibrationL();
					// If it is not cancled
					if(myPowerOffsetCalibrationL.ShowDialog(this) == DialogResult.OK)
					{
						myPowerOffsetCalibrationL.Dispose();
					}
				}
				
				// print tips
				iStart = richTextBoxStatus.Text.Length; 
				sStr = "--------L Line Energy Gain Calibration--------" + "\r\n";  
				richTextBoxStatus.AppendText(sStr);
				richTextBoxStatus.Select(iStart, sStr.Length);             
				richTextBoxStatus.SelectionColor = Color.Green;           
				richTextBoxStatus.SelectionLength = 0;                     
				richTextBoxStatus.Focus();  
				Application.DoEvents();

				// Energy Gain Calibration
				EnergyCalibrationL myEnergyCalibrationL = new EnergyCalibrationL();
				// Energy gain must return OK to reach the phase-angle step. Otherwise control
				// leaves the nested blocks and lands on the cancellation tail.
				if(myEnergyCalibrationL.ShowDialog(this) == DialogResult.OK)
				{
					myEnergyCalibrationL.Dispose();

					// print tips
					iStart = richTextBoxStatus.Text.Length; 
					sStr = "--------L Line Phase Angle Calibration--------" + "\r\n";  
					richTextBoxStatus.AppendText(sStr);
					richTextBoxStatus.Select(iStart, sStr.Length);             
					richTextBoxStatus.SelectionColor = Color.Green;           
					richTextBoxStatus.SelectionLength = 0;                     
					richTextBoxStatus.Focus();  
					Application.DoEvents();
					
					// Phase Calibration
					PhaseCalibrationL myPhaseCalibrationL = new PhaseCalibrationL();
				
					// If it is not cancled
					if(myPhaseCalibrationL.ShowDialog(this) == DialogResult.OK)
					{
						myPhaseCalibrationL.Dispose();

						// print tips
						iStart = richTextBoxStatus.Text.Length; 
						sStr = "--------L Line Measurement Calibration--------" + "\r\n";  
						richTextBoxStatus.AppendText(sStr);
						richTextBoxStatus.Select(iStart, sStr.Length);             
						richTextBoxStatus.SelectionColor = Color.Green;           
						richTextBoxStatus.SelectionLength = 0;                     
						richTextBoxStatus.Focus();  
						Application.DoEvents();

						// RMS voltage and current calibration
						VoltageCurrentRMSCalibrationL myVoltageCurrentRMSCalibrationL = new VoltageCurrentRMSCalibrationL();
						// If it is not cancled
						if(myVoltageCurrentRMSCalibrationL.ShowDialog(this) == DialogResult.OK)
						{
							// wr_cs_reg_E25 runs only after the RMS step returns OK. A cancel at
							// any earlier required step leaves it uncalled, while the other
							// handler calls wr_cs_reg on cancel as well.
							myVoltageCurrentRMSCalibrationL.Dispose();
						
							// Write BAT_CS_ADD
							wr_cs_reg_E25();
						
							// On the L-line path only, 0x8765 goes to 0x20 and 0x30 after
							// wr_cs_reg_E25. That is the value ResetReg01To1d_E25 writes there for
							// the non-zero wire-type index, and it replaces the 0x5678 its index 0
							// branch wrote at the start.
							DL645WriteReg(0x20, 0x8765);
							DL645WriteReg(0x30, 0x8765);
						
							// print tips
							iStart = richTextBoxStatus.Text.Length; 
							sStr = "===============L Line Calibration Finished!===============" + "\r\n";  
							richTextBoxStatus.AppendText(sStr);
							richTextBoxStatus.Select(iStart, sStr.Length);             
							richTextBoxStatus.SelectionColor = Color.Green;           
							richTextBoxStatus.SelectionLength = 0;                     
							richTextBoxStatus.Focus();        

							//Show Finished's message 
							MessageBox.Show("L line Calibration Finished!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Information);
							
							// Returning here skips the cancellation tail, so success shows only
							// the green banner and the information box.
							buttonNMC25_StartCalibration.Enabled = true;
							return;
						}
					}
				}
			}
			else
			{
				// N Line Calibration
				// Power offset Calibration
				if(checkBoxNMC25_Power.Checked)
				{
					// print tips
					iStart = richTextBoxStatus.Text.Length; 
					sStr = "--------N Line Power Offset Calibration--------" + "\r\n";  
					richTextBoxStatus.AppendText(sStr);
					richTextBoxStatus.Select(iStart, sStr.Length);             
					richTextBoxStatus.SelectionColor = Color.Green;           
					richTextBoxStatus.SelectionLength = 0;                     
					richTextBoxStatus.Focus();  
					Application.DoEvents();

					// N-line mirror of the L-line chain; a non-OK power-offset result is likewise
					// ignored.
					PowerOffsetCalibrationN myPowerOffsetCalibrationN = new PowerOffsetCalibrationN();
					// If it is not cancled
					if(myPowerOffsetCalibrationN.ShowDialog(this) == DialogResult.OK)
					{
						myPowerOffsetCalibrationN.Dispose();
					}
				}

				// print tips
				iStart = richTextBoxStatus.Text.Length; 
				sStr = "--------N Line Energy Gain Calibration--------" + "\r\n";  
				richTextBoxStatus.AppendText(sStr);
				richTextBoxStatus.Select(iStart, sStr.Length);             
				richTextBoxStatus.SelectionColor = Color.Green;           
				richTextBoxStatus.SelectionLength = 0;                     
				richTextBoxStatus.Focus();  
				Application.DoEvents();
				
				// Energy Gain Calibration
				EnergyCalibrationN myEnergyCalibrationN = new EnergyCalibrationN();
				if(myEnergyCalibrationN.ShowDialog(this) == DialogResult.OK)
				{
					myEnergyCalibrationN.Dispose();
					
					// print tips
					iStart = richTextBoxStatus.Text.Length; 
					sStr = "--------N Line Phase Angle Calibration--------" + "\r\n";  
					richTextBoxStatus.AppendText(sStr);
					richTextBoxStatus.Select(iStart, sStr.Length);             
					richTextBoxStatus.SelectionColor = Color.Green;           
					richTextBoxStatus.SelectionLength = 0;                     
					richTextBoxStatus.Focus();  
					Application.DoEvents();
					
					// Phase Calibration
					PhaseCalibrationN myPhaseCalibrationN = new PhaseCalibrationN();
				
					// If it is not cancled
					if(myPhaseCalibrationN.ShowDialog(this) == DialogResult.OK)
					{
						myPhaseCalibrationN.Dispose();
						
						// print tips
						iStart = richTextBoxStatus.Text.Length; 
						sStr = "--------N Line Measurement Calibration--------" + "\r\n";  
						richTextBoxStatus.AppendText(sStr);
						richTextBoxStatus.Select(iStart, sStr.Length);             
						richTextBoxStatus.SelectionColor = Color.Green;           
						richTextBoxStatus.SelectionLength = 0;                     
						richTextBoxStatus.Focus();  
						Application.DoEvents();
						
						// RMS voltage and current calibration
						VoltageCurrentRMSCalibrationN myVoltageCurrentRMSCalibrationN = new VoltageCurrentRMSCalibrationN();
						// If it is not cancled
						if(myVoltageCurrentRMSCalibrationN.ShowDialog(this) == DialogResult.OK)
						{
							// The N-line success path calls wr_cs_reg_E25 but writes nothing to
							// 0x20 and 0x30 afterwards. Those still hold the 0x8765 that
							// ResetReg01To1d_E25 wrote for this wire type.
							myVoltageCurrentRMSCalibrationN.Dispose();
							
							// Write BAT_CS_ADD
							wr_cs_reg_E25();
							
							// print tips
							iStart = richTextBoxStatus.Text.Length; 
							sStr = "===============N Line Calibration Finished!===============" + "\r\n";  
							richTextBoxStatus.AppendText(sStr);
							richTextBoxStatus.Select(iStart, sStr.Length);             
							richTextBoxStatus.SelectionColor = Color.Green;           
							richTextBoxStatus.SelectionLength = 0;                     
							richTextBoxStatus.Focus();
							
							// Show Finished's message 
							MessageBox.Show("N Line Calibration Finished!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Information);
							buttonNMC25_StartCalibration.Enabled = true;
							return;
						}
					}
				}
			}
			
			// print tips
			iStart = richTextBoxStatus.Text.Length; 
			// Cancellation tail for both lines, reached when energy gain, phase angle or RMS
			// measurement returns anything but OK. It logs in red and shows a warning box before
			// re-enabling the button.
			sStr = "===============Calibration cancled!===============" + "\r\n";  
			richTextBoxStatus.AppendText(sStr);
			richTextBoxStatus.Select(iStart, sStr.Length);             
			richTextBoxStatus.SelectionColor = Color.Red;           
			richTextBoxStatus.SelectionLength = 0;                     
			richTextBoxStatus.Focus();        
			
			// Show Cancled's message 
			MessageBox.Show("Calibration Cancled!", "ATM90EXX GUI", MessageBoxButtons.OK, MessageBoxIcon.Warning);   
			buttonNMC25_StartCalibration.Enabled = true;
		}
		#endregion

		#region ResetReg01To1d
		/////////////////////////////////////////////////////////////////////////
		// Method: private void ResetReg01To1d()
		// Description: Reset Calibration registers 0x01-0x1d to default value
		/////////////////////////////////////////////////////////////////////////
		private void ResetReg01To1d()
		{
			// Picks the register set by exact chip name. For "90E32AS" it first writes 0x55AA to
			// 0x7F, then 0x00FF to 0x00, then fixed values across 0x14–0x1C and 0x20–0x2F. Any
			// other chip gets writes to a scattered subset of 0x03–0x1C. In that subset, 0x05,
			// 0x06, 0x0F, 0x10, 0x15 and 0x18–0x1A are not written.
			if(Chip_PN == "90E32AS")
			{
				DL645WriteReg(0x7F, 0x55AA);

				DL645WriteReg(0x00, 0x00FF);
				DL645WriteReg(0x14, 0x0000);
				DL645WriteReg(0x15, 0x0000);
				DL645WriteReg(0x16, 0x0000);
				DL645WriteReg(0x17, 0x0000);
				DL645WriteReg(0x18, 0x0000);
				DL645WriteReg(0x19, 0x0000);
				DL645WriteReg(0x1A, 0x0000);
				DL645WriteReg(0x1B, 0x0000);
				DL645WriteReg(0x1C, 0x0000);
				DL645WriteReg(0x20, 0x0000);
				DL645WriteReg(0x21, 0x0000);
				DL645WriteReg(0x22, 0x1388);
				DL645WriteReg(0x23, 0x0019);
				DL645WriteReg(0x24, 0x0000);
				DL645WriteReg(0x25, 0x0000);
				DL645WriteReg(0x26, 0x0000);
				DL645WriteReg(0x27, 0x0000);
				DL645WriteReg(0x28, 0x0000);
				DL645WriteReg(0x29, 0x0000);
				DL645WriteReg(0x2A, 0x0000);
				DL645WriteReg(0x2B, 0x0000);
				DL645WriteReg(0x2C, 0x0000);
				DL645WriteReg(0x2D, 0x0000);
				DL645WriteReg(0x2E, 0x0000);
				DL645WriteReg(0x2F, 0x0000);
			}
			else
			{
				// All Embedded Function Registers
				DL645WriteReg(0x03, 0x0000);
				DL645WriteReg(0x04, 0x0000);
				DL645WriteReg(0x07, 0x0001);
				DL645WriteReg(0x08, 0x0000);
				DL645WriteReg(0x09, 0x0000);
				DL645WriteReg(0x0A, 0xFFFF);
				DL645WriteReg(0x0B, 0xFFFF);
				DL645WriteReg(0x0C, 0xFFFF);
				DL645WriteReg(0x0D, 0xFFFF);
				DL645WriteReg(0x0E, 0x7E44);

				DL645WriteReg(0x11, 0x0000);
				DL645WriteReg(0x12, 0x0000);
				DL645WriteReg(0x13, 0x0000);
				DL645WriteReg(0x14, 0x0000);
				DL645WriteReg(0x16, 0x0000);
				DL645WriteReg(0x17, 0x0000);
				DL645WriteReg(0x1B, 0x0000);
				DL645WriteReg(0x1C, 0x00A0);
			}			
		}
		#endregion
		
		#region ResetReg01To1d_E25
		/////////////////////////////////////////////////////////////////////////
		// Method: private void ResetReg01To1d_E25()
		// Description: Reset Calibration registers 0x01-0x1d to default value of E25
		/////////////////////////////////////////////////////////////////////////
		private void ResetReg01To1d_E25()
		{	
			// Index 0 of comboBoxNMC25_WireType selects the full reset: 0x5678 to 0x20 and 0x30
			// first, then fixed values into 0x21–0x2B and 0x31–0x3A. Any other index writes 0x8765
			// to 0x20 and 0x30, then touches only 0x25, 0x26, 0x33, 0x36, 0x39 and 0x3A, leaving
			// the other registers as they were.
			if(comboBoxNMC25_WireType.SelectedIndex == 0)
			{
				DL645WriteReg(0x20, 0x5678);
				DL645WriteReg(0x30, 0x5678);
				
				DL645WriteReg(0x21, 0x0015);
				DL645WriteReg(0x22, 0xD174);

				DL645WriteReg(0x23, 0x0000);
				DL645WriteReg(0x24, 0x0000);
				DL645WriteReg(0x25, 0x0000);
				DL645WriteReg(0x26, 0x0000);

				DL645WriteReg(0x27, 0x08BD);
				DL645WriteReg(0x28, 0x0000);
				DL645WriteReg(0x29, 0x0AEC);
				DL645WriteReg(0x2A, 0x0000);

				DL645WriteReg(0x2B, 0x9422);

				DL645WriteReg(0x31, 0x6720); 
				DL645WriteReg(0x32, 0x7A13); 
				DL645WriteReg(0x33, 0x7530);

				DL645WriteReg(0x34, 0x0000);
				DL645WriteReg(0x35, 0x0000);
				DL645WriteReg(0x36, 0x0000);
				DL645WriteReg(0x37, 0x0000);
				DL645WriteReg(0x38, 0x0000);
				DL645WriteReg(0x39, 0x0000);
				DL645WriteReg(0x3A, 0x0000);
			}
			else
			{
				DL645WriteReg(0x20, 0x8765);
				DL645WriteReg(0x30, 0x8765);

				DL645WriteReg(0x25, 0x0000);
				DL645WriteReg(0x26, 0x0000);
				DL645WriteReg(0x33, 0x7530);

				DL645WriteReg(0x36, 0x0000);
				DL645WriteReg(0x39, 0x0000);
				DL645WriteReg(0x3A, 0x0000);
			}
		}
		#endregion
		
		#region cal_set5678
		/////////////////////////////////////////////////////////////////////////
		// Method: private void cal_set5678()
		// Description: Setting Calibration Registers 0x5678 for 90E26/32AS/36A 
		/////////////////////////////////////////////////////////////////////////
		private void cal_set5678()
		{
			// Runs after ResetReg01To1d in the 90E32AS/90E36A start handler. It writes 0x5678 to
			// 0x30, 0x40, 0x50 and 0x60 for every chip except "90E32AS", for which it writes
			// nothing.
			if(Chip_PN != "90E32AS")
			{
				DL645WriteReg(0x30, 0x5678);
				DL645WriteReg(0x40, 0x5678);
				DL645WriteReg(0x50, 0x5678);
				DL645WriteReg(0x60, 0x5678);
			}
		}
		#endregion
	}
}
