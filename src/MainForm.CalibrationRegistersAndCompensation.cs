/*
 * Turns the calibration tab's combo-box and text-box settings into meter configuration and
 * calibration values and sends them over RS485. Each of Wr_all_cal_reg and Wr_all_cal_reg_E25
 * first sends one hand-built DL/T 645 frame carrying the voltage and current scale indices, then
 * computes a linear constant and writes registers one by one through DL645WriteReg. PQmean reads
 * two registers ten times into the shared Pmean and Qmean arrays and writes trimmed averages back.
 * The compensation-tab code resets its inputs, shows or hides groups by Chip_PN, and writes a
 * frequency value and a slope byte inside a 0x7F 0x55AA/0x0000 window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
namespace ATM90EXXGUI
{
	public partial class MainForm : Form
	{ 
        #region 线性校正计算
		/// <summary>
		/// Sends the scale frame and waits for its reply, then computes PLCONST from the same
		/// UintMul and IntMul indices. After that it writes every configuration and calibration
		/// register. The threshold, offset and gain values are class fields, written as they stand
		/// without recalculation here. A failed or missing scale reply only suppresses the status
		/// message; the register writes still run.
		/// </summary>
		private void Wr_all_cal_reg()
		{
			//*********************************************下位机计量功能配置参数计算******************************************
			ushort MMode_0 = 0;
			ushort PGA_Gain = 0;
			// The wire type picks the base value, and bits 12 and 10 are then set or cleared. For
			// example, four-wire, 60 Hz and shunt give 0x87 | 0x1000 | 0x400 = 0x1487, while
			// four-wire, 50 Hz and dual resistor leave 0x87.
			if(comboBoxNMC_WireType.SelectedIndex == 0) //三相四线  90E32AS没有三线的继保机
				MMode_0 = 0x87;
			else//三相三线
				MMode_0 = 0x185;
				
			if(comboBoxNMC_GridFrequency.SelectedIndex == 0)//50Hz
				MMode_0 &= 0xEFFF;//MMode_0的bit12置0
			else   //60Hz
				MMode_0 |= 0x1000;//MMode_0的bit12置1
			
			if(comboBoxNMC_CurrentSamplingType.SelectedIndex == 0)  //双电阻采样
				MMode_0 &= 0xFBFF; //MMode_0的bit10置0
			else		//分流器采样
				MMode_0 |= 0x400;  //MMode_0的bit10置1

			//设置电压通道增益
			if(comboBoxNMC_VoltagePGAGain.SelectedIndex == 0)//一倍增益
			{
				// The voltage gain code sits in the high byte and the current gain code in the low
				// byte.
				PGA_Gain = 0x0000;
			}
			else if(comboBoxNMC_VoltagePGAGain.SelectedIndex == 1)//2倍增益
			{
				PGA_Gain = 0x1500;
			}
			else//4倍增益
			{
				PGA_Gain = 0x2A00;
			}

			//设置电流通道增益
			if(comboBoxNMC_CurrentPGAGain.SelectedIndex == 0) // 1倍增益
			{
			}
			else if(comboBoxNMC_CurrentPGAGain.SelectedIndex == 1)// 2倍增益
			{
				// The high byte holds only the voltage code, so adding to it acts like OR. For
				// example, 2x voltage with 4x current gives 0x1500 + 0x00AA = 0x15AA.
				PGA_Gain = (ushort)(PGA_Gain + 0x0055);  
			}
			else //4倍增益
			{
				PGA_Gain = (ushort)(PGA_Gain + 0x00AA);       
			}	

			// The SelectedIndex itself is the scale value. An unselected box gives -1, which casts
			// to 255.
			byte UintMul = (byte)comboBoxNMCVoltageScale.SelectedIndex; //电压单位转换倍数
			byte IintMul = (byte)comboBoxNMCCurrentScale.SelectedIndex; //电流单位转换倍数
			//******************************************下位机计量线性校正参数计算******************************
			
            //发送数据
			//步骤1：发送UIscale
            byte[] datauiscalereply = new byte[12];
			for(int i = 0; i < 12; ++i)
				datauiscalereply[i] = 0;
			
			// The frame has three 0xFE wake-up bytes, 0x68, six address bytes, 0x68, control 0x04,
			// length 0x08, eight data bytes, the checksum at index 21 (starting at 0) and the end
			// byte 0x16.
			byte[] outbuffer = new byte[]{0xFE,0xFE,0xFE,0x68,0x00,0x00,0x00,0x00,0x00,0x00,0x68,0x04,0x08,0xA3,0x13,0x34,0x44,0x44,0x44,0x00,0x00,0x00,0x16};

            outbuffer[4] = meterid_array[0];
            outbuffer[5] = meterid_array[1];
            outbuffer[6] = meterid_array[2];
            outbuffer[7] = meterid_array[3];
            outbuffer[8] = meterid_array[4];
            outbuffer[9] = meterid_array[5];
			
			// DL/T 645 adds 0x33 to every data byte on the wire. For example, scale index 2 is
			// sent as 0x35.
			outbuffer[19] = (byte)((UintMul + 0x33)&0xFF);
			outbuffer[20] = (byte)((IintMul + 0x33)&0xFF);

            // The checksum is the byte sum, modulo 256, of indexes 3 through 20, from the first
            // 0x68 to the last data byte. The byte addition wraps on its own.
            for (int i = 3; i < 21; ++i)
                outbuffer[21] += outbuffer[i];

            RS485Send(outbuffer);

            int n = WaitReplyFromMeter(datauiscalereply);
            if (n != 0)
            {
                if (ValidDL645Packet(datauiscalereply, n))
                {
                    // Success needs a valid 12-byte reply whose control byte is 0x84, which is the
                    // request's 0x04 with the reply bit 0x80 set.
                    if (n == 12 && datauiscalereply[8] == 0x84)
                    {
                        string status = "      Set UIScale successful!\r\n";
                        richTextBoxStatus.AppendText(status);
                        richTextBoxStatus.Focus();
                        // Lets the status box repaint while the UI thread stays busy with the long
                        // run of blocking register writes.
                        Application.DoEvents();
                    }
                }
            }
		

			// Text that is not a whole number makes Convert.ToInt32 throw, and that exception is
			// not caught here.
			int Pstandard = Convert.ToInt32(comboBoxNMCMeterConstant.Text);//表常数取值

			//步骤2:设置PcParam_LineConstH
			//(4.5 * (10^11)) / meterconstant / (2^(UintMul-4)) / (2^(IintMul-4))
			double divideUUii = Math.Pow(2,(UintMul-4));
			double dividemul = Math.Pow(2,(IintMul-4));
			
			uint PLCONST = 0; //计量芯片线性校正常数
			// For example, with meter constant 3200 and both scale indices 4, both divisors are 1
			// and 4.5e11 / 3200 = 140625000 = 0x0861C468, so PLCONSTH is 0x0861 and PLCONSTL is
			// 0xC468. Each step of either index above 4 halves the result.
			PLCONST = (uint)(4.5 * (Math.Pow(10,11)) / Pstandard / divideUUii / dividemul);
            
			PLCONSTH = (ushort)(((PLCONST) >> 16)&0xFFFF);
			PLCONSTL = (ushort)((PLCONST)&0xFFFF);
			DL645WriteReg(0x31,PLCONSTH); //写入计量芯片的线性学校正变量，应该就是0x031写入PLCONSTH,0x032写入PLCONSTL
			DL645WriteReg(0x32,PLCONSTL); 
			//设置MMode寄存器,屏蔽某些通道,如果被屏蔽了的通道则无电量输出
			DL645WriteReg(0x33,MMode_0);//对应手册的配置寄存器0x33

			DL645WriteReg(0x34,PGA_Gain);//对应手册的配置寄存器0x34
			//校表基本参数

			if(Chip_PN != "90E32AS")
			{
                DL645WriteReg(0x35,PStartTh);
			    DL645WriteReg(0x36,QStartTh);
                DL645WriteReg(0x37,SStartTh);
                DL645WriteReg(0x38,PPhaseTh);
                DL645WriteReg(0x39,QPhaseTh);
                DL645WriteReg(0x3A,SPhaseTh);
			}

			DL645WriteReg(0x41,POffsetA);
			DL645WriteReg(0x42,QOffsetA);
			DL645WriteReg(0x43,POffsetB);
			DL645WriteReg(0x44,QOffsetB);
			DL645WriteReg(0x45,POffsetC);
			DL645WriteReg(0x46,QOffsetC);
			DL645WriteReg(0x47,PQGainA);
			DL645WriteReg(0x48,PhaseCalA);
			DL645WriteReg(0x49,PQGainB);
			DL645WriteReg(0x4A,PhaseCalB);
			DL645WriteReg(0x4B,PQGainC);
			DL645WriteReg(0x4C,PhaseCalC);
			if(Chip_PN != "90E32AS")
			{
				DL645WriteReg(0x51,POffsetAF);
				DL645WriteReg(0x52,POffsetBF);
				DL645WriteReg(0x53,POffsetCF);

				DL645WriteReg(0x54,PGainAF);
				DL645WriteReg(0x55,PGainBF);
				DL645WriteReg(0x56,PGainCF);
			}
			DL645WriteReg(0x61,UgainA);
			DL645WriteReg(0x62,IgainA);
			DL645WriteReg(0x63,UoffsetA);
			DL645WriteReg(0x64,IoffsetA);
			DL645WriteReg(0x65,UgainB);
			DL645WriteReg(0x66,IgainB);
			DL645WriteReg(0x67,UoffsetB);
			DL645WriteReg(0x68,IoffsetB);
			DL645WriteReg(0x69,UgainC);
			DL645WriteReg(0x6A,IgainC);
			DL645WriteReg(0x6B,UoffsetC);
			DL645WriteReg(0x6C,IoffsetC);
			if(Chip_PN != "90E32AS")
			{
				DL645WriteReg(0x6D,IgainN);
				DL645WriteReg(0x6E,IoffsetN);
			}
		}
        #endregion  线性校正计算

        #region 32AS线性校正计算
		//三相校正参数计算下载处理程序
		private void Wr_all_cal_reg_E25(double ki, double ku)
		{
			//*********************************************下位机计量功能配置参数计算******************************************
			ushort MMode_0 = DL645ReadReg(0x2B);
			// The base value was read back from 0x2B, so bits not touched below keep their meter
			// values. Four-wire sets bit 10, clears bits 13–15 and then puts the gain code there:
			// index 0 → 0x8000, 1 → none, 2 → 0x2000, 3 → 0x4000, 4 → 0x6000. For example, a read
			// of 0x0000 with index 3 is written as 0x4400.
			if(comboBoxNMC25_WireType.SelectedIndex == 0) //三相四线
			{
				MMode_0 |= 0x400;
				MMode_0 &= 0x1FFF;
				switch(comboBoxNMC25_CurrentPGAGain.SelectedIndex)
				{
					case 0:
						MMode_0 |= 0x8000;
						DL645WriteReg(0x2B,MMode_0);
						break;
					case 1:
						DL645WriteReg(0x2B,MMode_0);
						break;
					case 2:
						MMode_0 |= 0x2000;
						DL645WriteReg(0x2B,MMode_0);
						break;
					case 3:
						MMode_0 |= 0x4000;
						DL645WriteReg(0x2B,MMode_0);
						break;
					case 4:
						MMode_0 |= 0x6000;
						DL645WriteReg(0x2B,MMode_0);
						break;
					default:
						MMode_0 |= 0x8000;
						DL645WriteReg(0x2B,MMode_0);
						break;
				}
			}
			else //三相三线
			{
				// Three-wire clears bit 10 and bits 11–12, then sets 0x1000, nothing, or 0x800 for
				// indexes 0, 1 and 2. For example, a read of 0x1C00 with index 2 is written as
				// 0x0800.
				MMode_0 &= 0xFBFF;
				MMode_0 &= 0xE7FF;
				switch(comboBoxNMC25_CurrentPGAGain.SelectedIndex)
				{
					case 0:
						MMode_0 |= 0x1000;
						DL645WriteReg(0x2B,MMode_0);
						break;
					case 1:						
						DL645WriteReg(0x2B,MMode_0);
						break;
					case 2:
						MMode_0 |= 0x800;
						DL645WriteReg(0x2B,MMode_0);
						break;
					default:
						MMode_0 |= 0x1000;
						DL645WriteReg(0x2B,MMode_0);
						break;
				}
			}

			byte UintMul = (byte)comboBoxNMC25_VoltageScale.SelectedIndex; //电压单位转换倍数
			byte IintMul = (byte)comboBoxNMC25_CurrentScale.SelectedIndex; //电流单位转换倍数

            //发送数据
			//步骤1：发送UIscale
            byte[] datauiscalereply = new byte[12];
			for(int i = 0; i < 12; ++i)
				datauiscalereply[i] = 0;
			
			// This is the same scale frame and reply check as in Wr_all_cal_reg, with the scales
			// taken from the 25-tab boxes.
			byte[] outbuffer = new byte[]{0xFE,0xFE,0xFE,0x68,0x00,0x00,0x00,0x00,0x00,0x00,0x68,0x04,0x08,0xA3,0x13,0x34,0x44,0x44,0x44,0x00,0x00,0x00,0x16};

            outbuffer[4] = meterid_array[0];
            outbuffer[5] = meterid_array[1];
            outbuffer[6] = meterid_array[2];
            outbuffer[7] = meterid_array[3];
            outbuffer[8] = meterid_array[4];
            outbuffer[9] = meterid_array[5];
			
			outbuffer[19] = (byte)((UintMul + 0x33)&0xFF);
			outbuffer[20] = (byte)((IintMul + 0x33)&0xFF);

            for (int i = 3; i < 21; ++i)
                outbuffer[21] += outbuffer[i];

            RS485Send(outbuffer);

            int n = WaitReplyFromMeter(datauiscalereply);
            if (n != 0)
            {
                if (ValidDL645Packet(datauiscalereply, n))
                {
                    if (n == 12 && datauiscalereply[8] == 0x84)
                    {
                        string status = "      Set UIScale successful!\r\n";
                        richTextBoxStatus.AppendText(status);
                        richTextBoxStatus.Focus();
                        Application.DoEvents();
                    }
                }
            }

			// Only four-wire computes PLCONST here; three-wire calls AutoCS with 0x25 and then
			// 0x33 instead.
			if(comboBoxNMC25_WireType.SelectedIndex == 0)
			{  
			    int Pstandard = Convert.ToInt32(comboBoxNMC25_MeterConstant.Text);//表常数取值
				// The gain is parsed from the box's text, not its index, so the text must be an
				// integer. For example, gpa 1, ki = ku = 1 and constant 3200 give 838860800 / 3200
				// = 262144 = 0x40000, so PLCONSTH is 0x0004 and PLCONSTL is 0x0000.
				int gpa = Convert.ToInt32(comboBoxNMC25_CurrentPGAGain.Text);//直接读到GPA
				uint PLCONST = 0;
				double va = Math.Pow(2,23)*100*gpa;
				double vb = va*ki*ku;
				PLCONST = (uint)(vb/Pstandard);
				PLCONSTH = (ushort)(((PLCONST)>>16)&0xFFFF);
				PLCONSTL = (ushort)((PLCONST)&0xFFFF);
				DL645WriteReg(0x21,PLCONSTH);
				DL645WriteReg(0x22,PLCONSTL);
			}
			else
			{
				//-----------------添加三线的自动计算采样电阻----------20110916--------
                AutoCS(0x25);
                AutoCS(0x33);
			}
		}
		//四个QmeanLsb HSB寄存器以10来读取, 去最大值和最小值取平均数因为硬件校表，DSP程序控制的
		public void PQmean()
		{
			// The wire type selects the two sampled registers and the two offset registers. Ten
			// paired reads 400 ms apart block the UI thread for about four seconds. Pmean and
			// Qmean must hold at least ten entries; any entries past index 9 stay zero after
			// empty() and are counted in the average.
			ushort mean = 0;
			ushort mean_power_offset = 0;
			ushort power_offset = 0;
			ushort power_offsetm = 0;
			if(comboBoxNMC25_WireType.SelectedIndex == 0) //三相四线
			{
                mean = 0x4A;
                mean_power_offset = 0x4B;
				power_offset = 0x37;
                power_offsetm = 0x38;
			}
			else
            {
				mean = 0x6A;
                mean_power_offset = 0x6B;
				power_offset = 0x39;
                power_offsetm = 0x3A;
            }
			empty();
			for(int i=0;i<10;i++)
			{
				Pmean[i] = DL645ReadReg(mean);
				Qmean[i] = DL645ReadReg(mean_power_offset);
				Thread.Sleep(400);
			}
			//去掉差别最大的两个后取平均值
			double LP = Average(Pmean);// LP平均值
			double LQ = Average(Qmean);// LQ平均值
			// The average is already an integer quotient, so the ushort cast drops nothing
			// further.
			DL645WriteReg(power_offset,(ushort)(LP));
			DL645WriteReg(power_offsetm,(ushort)(LQ));
		}
        //求均值
		private double Average(int[] MEANL)
		{
			// The scan finds the index of the largest and the smallest value, and ties keep the
			// earliest index because the comparisons are strict. Those two entries are dropped,
			// and the rest are summed and divided by Length - 2 using long division. For example,
			// {5,1,9,5,5,5,5,5,5,5} drops indexes 2 and 1 and returns 40 / 8 = 5. A two-element
			// array divides by zero.
			int MAX = MEANL[0];
			int Min = MEANL[0];
			int num1 = 0;
			int num2 = 0;
			long sum = 0;

			int num;
			for(num = 1;num < MEANL.Length;num++)
			{
				if(MEANL[num] > MAX)
				{
					num1 = num;//得到有最大值的编号
					MAX = MEANL[num];//找到最大值
				}
				if(MEANL[num] <Min)
				{
					num2 = num;//得到有最小值的编号
					Min = MEANL[num];//找到最小值
				}
			}
			// The two indexes can only match when every value equals MEANL[0]. Moving num2 to 1
			// then keeps exactly two entries out, so the sum matches the divisor.
			if(num1 == num2 && MEANL.Length > 1)
				num2 = 1;
			for(num = 0;num < MEANL.Length;num++)
			{
				if(num != num1 && num != num2)
					sum +=MEANL[num];
			}
			return sum/(MEANL.Length -2);
		}
        //数组清零
		private void empty()
		{
			for(int j =0; j<Pmean.Length;j++)
			{
				Pmean[j] = 0;
				Qmean[j] = 0;
			}
		}
        #endregion  线性校正计算

        #region 相位补偿
        //32AS补偿
		private void wr_cs_reg()
		{
			//UI补偿
			if(Chip_PN != "90E32AS")
			{
				// Each of 0x3B, 0x4D, 0x57 and 0x6F is written back with exactly the value just
				// read from it. For 90E32AS only 0x0000 is written to 0x7F.
				ushort Iregx = DL645ReadReg(0x3B);
				DL645WriteReg(0x3B,Iregx);

				Iregx = DL645ReadReg(0x4D);
				DL645WriteReg(0x4D,Iregx);

				Iregx = DL645ReadReg(0x57);
				DL645WriteReg(0x57,Iregx);

				//CSR补偿存储
				Iregx = DL645ReadReg(0x6F);
				DL645WriteReg(0x6F,Iregx);
			}
			else
			{
				DL645WriteReg(0x7F,0x0000);
			}
		}
        //25补偿
		private void wr_cs_reg_E25()
		{
			// Two read-then-write-back pairs run in this order, first 0x2C and then 0x3B.
			ushort Iregx = DL645ReadReg(0x2C);//进入DSP代码
			DL645WriteReg(0x2C,Iregx);
			Iregx = DL645ReadReg(0x3B);//读回存储在FALSH中的数据
			DL645WriteReg(0x3B,Iregx);
		}
        #endregion 相位补偿

		#region 补偿
        /// <summary>
        /// Compensation Tab的初始化
        /// </summary>
        private void SetCompensationTabDefault()
        {				
            ///////////////////  Gain,IRMS 温度补偿 /////////////////////
            textBoxI0.Text                  = "0.0";
            textBoxI1.Text                  = "0.0";

            textBoxGIC_EI0A.Text            = "0.0";
            textBoxGIC_EI1A.Text            = "0.0";
            textBoxGIC_IMaxA.Text           = "0.0";
            textBoxGIC_EIMaxA.Text          = "0.0";
            textBoxGIC_IMinA.Text           = "0.0";
            textBoxGIC_EIMinA.Text          = "0.0";

            textBoxGIC_EI0B.Text            = "0.0";
            textBoxGIC_EI1B.Text            = "0.0";
            textBoxGIC_IMaxB.Text           = "0.0";
            textBoxGIC_EIMaxB.Text          = "0.0";
            textBoxGIC_IMinB.Text           = "0.0";
            textBoxGIC_EIMinB.Text          = "0.0";

            textBoxGIC_EI0C.Text            = "0.0";
            textBoxGIC_EI1C.Text            = "0.0";
            textBoxGIC_IMaxC.Text           = "0.0";
            textBoxGIC_EIMaxC.Text          = "0.0";
            textBoxGIC_IMinC.Text           = "0.0";
            textBoxGIC_EIMinC.Text          = "0.0";

            //////////////////  Phi IRMS 温度补偿 ////////////////////
            textBoxPIC_EI0A.Text            = "0.0";
            textBoxPIC_EI1A.Text            = "0.0";
            textBoxPIC_IMaxA.Text           = "0.0";
            textBoxPIC_EIMaxA.Text          = "0.0";
            textBoxPIC_IMinA.Text           = "0.0";
            textBoxPIC_EIMinA.Text          = "0.0";

            textBoxPIC_EI0B.Text            = "0.0";
            textBoxPIC_EI1B.Text            = "0.0";
            textBoxPIC_IMaxB.Text           = "0.0";
            textBoxPIC_EIMaxB.Text          = "0.0";
            textBoxPIC_IMinB.Text           = "0.0";
            textBoxPIC_EIMinB.Text          = "0.0";

            textBoxPIC_EI0C.Text            = "0.0";
            textBoxPIC_EI1C.Text            = "0.0";
            textBoxPIC_IMaxC.Text           = "0.0";
            textBoxPIC_EIMaxC.Text          = "0.0";
            textBoxPIC_IMinC.Text           = "0.0";
            textBoxPIC_EIMinC.Text          = "0.0";

            //////  Phi Freq 温度补偿 /////////

            textBoxF0.Text = "50";
            // F0 and F1 both default to 50, so with the defaults the Set handler takes the
            // equal-frequency branch.
            textBoxError_F0.Text = "0.0";

            textBoxF1.Text = "50";
            textBoxError_F1.Text = "0.0";
        }
        private void InitialCompensationTabComponents()
        {
            // Defaults are reset before visibility is chosen, so hidden boxes also hold them.
            // 90E26, 90E36 and 90E36A hide both groups and show the label; any other Chip_PN shows
            // the groups.
            SetCompensationTabDefault();
            if (Chip_PN == "90E26" || Chip_PN == "90E36" || Chip_PN == "90E36A")
            {
                groupBoxGainIrmsPhiIrmsCompensation.Visible = false;
                groupBoxPhiFreqCompensation.Visible = false;                              

                labelNotAvailable_C.Visible = true;
                labelNotAvailable_C.Text = "Not Available for ATM" + Chip_PN;
            }
            else
            {
                labelNotAvailable_C.Visible = false;
                groupBoxGainIrmsPhiIrmsCompensation.Visible = true;
                groupBoxPhiFreqCompensation.Visible = true;
            }
        }
        private void buttonPhiFreqCompensation_Set_Click(object sender, EventArgs e)
        {
            // The header is selected by the text length measured before appending, so only the new
            // text turns green. The selection is then collapsed.
            int beforeLen = this.richTextBoxStatus.Text.Length;
            string calstatus = "\r\n===============PhiFreq Compensation!===============\r\n";
            this.richTextBoxStatus.AppendText(calstatus);
            this.richTextBoxStatus.Select(beforeLen, calstatus.Length);
            this.richTextBoxStatus.SelectionColor = Color.Green;
            this.richTextBoxStatus.SelectionLength = 0;
            this.richTextBoxStatus.Focus();
            ushort F0_HEX = 0;
            ushort F1_HEX = 0;
            double F0_ERROR = 0.0;
            double F1_ERROR = 0.0;
            ushort register_temp = 0;
            byte F_ERROR_Value = 0;

            //检查输入数据是否符合规定格式
            try
            {
                // Convert.ToUInt16 accepts only whole numbers from 0 to 65535. Anything else, such
                // as "50.5" or "-1", shows the message and returns before any register write.
                F0_HEX = Convert.ToUInt16(textBoxF0.Text);
                F1_HEX = Convert.ToUInt16(textBoxF1.Text);
            }
            catch
            {
                MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK,MessageBoxIcon.Error);   
                return;
            }
            // A leading minus is stripped, the rest is parsed, and the sign is applied again. A
            // lone "-" leaves an empty string, which fails to parse and shows the message.
            if (this.textBoxError_F0.Text.StartsWith("-"))
            {
                try
                {
                    F0_ERROR = Convert.ToDouble(this.textBoxError_F0.Text.Substring(1, this.textBoxError_F0.Text.Length - 1));
                    F0_ERROR *= -1;
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    F0_ERROR = Convert.ToDouble(this.textBoxError_F0.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.textBoxError_F1.Text.StartsWith("-"))
            {
                try
                {
                    F1_ERROR = Convert.ToDouble(this.textBoxError_F1.Text.Substring(1, this.textBoxError_F1.Text.Length - 1));
                    F1_ERROR *= -1;
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    F1_ERROR = Convert.ToDouble(this.textBoxError_F1.Text);
                }
                catch
                {
                    MessageBox.Show("Please correctly input the datas!", "ATM90EXX GUI", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
            }
            
                // Every register change in this handler sits between writing 0x55AA to 0x7F and
                // writing 0x0000 to it afterwards.
                DL645WriteReg(0x7F, 0x55AA);//进入代码
                //写F0 (0x22 counts 0.01 Hz, so 50 Hz is written as 5000)
                if (F0_HEX <= 32768)
                {
                    // The product wraps modulo 65536 above 655. For example, 700 becomes 70000 -
                    // 65536 = 4464.
                    DL645WriteReg(0x22, (ushort)(F0_HEX * 100));
                }
                else
                {
                    // The negative int wraps back to F0_HEX when cast, so values above 32768 are
                    // written unscaled.
                    DL645WriteReg(0x22, (ushort)(F0_HEX - 65536));
                }
                //write slope if F0 == F1. slope no comp
                if (F1_HEX == F0_HEX)
                {
                    // Equal frequencies would make the slope's denominator zero. This branch
                    // clears the low byte of 0x1C instead and keeps its high byte.
                    register_temp = DL645ReadReg(0x1C);
                    register_temp = (ushort)(register_temp & 0xFF00);
                    DL645WriteReg(0x1C, register_temp);
                }
                else
                {
                    //如果0X1C寄存器单元的最高位被置为1，那么高八位的误差值就为负。
                    F_ERROR_Value = (byte)(int)(Math.Round(-1.0 * (F1_ERROR - F0_ERROR) / 100.0 * 3764.0 * Math.Pow(2.0, 9.0) / (F1_HEX - F0_HEX) / 100));//将结果转换为最接近的整型

                    register_temp = DL645ReadReg(0x1C);
                    register_temp = (ushort)(register_temp & 0xFF00);
                    // After masking, the low byte is zero, so the addition replaces the low byte
                    // and leaves the high byte as read.
                    register_temp = (ushort)(register_temp + F_ERROR_Value);
                    DL645WriteReg(0x1C, register_temp);
                }
                DL645WriteReg(0x7F, 0x0000);
        }
        #endregion 补偿
	}
}
