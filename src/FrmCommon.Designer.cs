using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GPSLog.Resources;
using GPSLog.SerialPort;
using WinClass;
namespace GPSLog
{
	public partial class FrmCommon : Form
	{
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.Style = 34209792;
				createParams.ClassStyle = 8;
				return createParams;
			}
		}
		private void FrmCommon_Load(object sender, EventArgs e)
		{
			if (Program.g_bolcutomerdev_T333_Y12 || Program.g_bolcutomerdev_T32 || Program.g_bolcutomerdev_MVT800_Y2)
			{
				this.gboxAutoUpgrade.Visible = false;
			}
			this.ExperienceBetter();
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			this.skinEngine1.Active = true;
			this.loadSkin();
			this.skinEngine1.ResSysMenuClose = WinFormResource.WindowClose;
			this.skinEngine1.ResSysMenuMax = WinFormResource.WindowMax;
			this.skinEngine1.ResSysMenuMin = WinFormResource.WindowMin;
			this.skinEngine1.DisableTag = 123;
			this.notifyIcon1.Text = WinFormResource.Disconnected;
			this.cmbSMSReportTimes.Items.Add(WinFormResource.NoLimit);
			this.cmbGPRSReportTimes.Items.Add(WinFormResource.NoLimit);
			ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmCommon));
			ChangLanguage.SetLang(Program.g_strLanguage, this.contextMenuStrip1, typeof(FrmCommon));
			this.translate();
			this.lblver.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			ClsGPSLogCOM.isFirstAddControls = true;
			this.iniCOMlist();
			this.inicmbIMEI();
			this.cmbSearchType.Items.Clear();
			this.cmbSearchType.Items.Add(WinFormResource.Data);
			this.cmbSearchType.Items.Add(WinFormResource.Route);
			this.cmbSearchType.SelectedIndex = 0;
			this.autoCheckDevice();
			if (Program.g_bolAutoUpgradeSoftware)
			{
				new AsyncEventHandler(OnlineUpgrade).BeginInvoke(false, null, null);
			}
			if (Program.g_bolAutoCheckDeviceConnection)
			{
				this.radManualSetDevice.Checked = false;
				this.cmbManaulCOM.Enabled = false;
			}
			else
			{
				this.radManualSetDevice.Checked = true;
				this.cmbManaulCOM.Enabled = true;
			}
			this.radAutoUpdate.Checked = Program.g_bolAutoUpgradeSoftware;
			this.radNoNeedAutoUpdate.Checked = !Program.g_bolAutoUpgradeSoftware;
			base.MouseWheel += this.MouseWheelEvent;
			if (this.m_trackertype == BelvaTor.TC68CN || this.m_trackertype == BelvaTor.TC68EN)
			{
				this._numMaintanceOdos[0] = this.numMaintenanceOdo1;
				this._numMaintanceOdos[1] = this.numMaintenanceOdo2;
				this._numMaintanceOdos[2] = this.numMaintenanceOdo3;
				this._numMaintanceOdos[3] = this.numMaintenanceOdo4;
				this._numMaintanceOdos[4] = this.numMaintenanceOdo5;
				this._numMaintanceOdos[5] = this.numMaintenanceOdo6;
				this._numMaintanceOdos[6] = this.numMaintenanceOdo7;
				this._numMaintanceOdos[7] = this.numMaintenanceOdo8;
				this._numMaintanceTimes[0] = this.numMaintenanceTime1;
				this._numMaintanceTimes[1] = this.numMaintenanceTime2;
				this._numMaintanceTimes[2] = this.numMaintenanceTime3;
				this._numMaintanceTimes[3] = this.numMaintenanceTime4;
				this._numMaintanceTimes[4] = this.numMaintenanceTime5;
				this._numMaintanceTimes[5] = this.numMaintenanceTime6;
				this._numMaintanceTimes[6] = this.numMaintenanceTime7;
				this._numMaintanceTimes[7] = this.numMaintenanceTime8;
				this.inicmbFaultIMEI();
				this.loadVehicleList();
				foreach (FrmCommon.VehicleType vehicleType in this._vehiclelist)
				{
					FrmCommon.ComboBoxItem comboBoxItem = new FrmCommon.ComboBoxItem();
					comboBoxItem.Text = vehicleType.type;
					comboBoxItem.Value = vehicleType.typeid;
					this.cmbVehicleType.Items.Add(comboBoxItem);
				}
			}
			if (!Program.g_bolShowLogo)
			{
				this.btnSwitchProtocol.Text = WinFormResource.SwitchProtocol;
			}
			this.cmbSpeedometer.Items.Add(WinFormResource.UseGPS);
			this.cmbSpeedometer.Items.Add(WinFormResource.SpeedSensor);
			this.cmbInput2TriggerMode.Items.Add(WinFormResource.NegativeTrigger);
			this.cmbInput2TriggerMode.Items.Add(WinFormResource.PositiveTrigger);
			this.cmbInput3TriggerMode.Items.Add(WinFormResource.NegativeTrigger);
			this.cmbInput3TriggerMode.Items.Add(WinFormResource.PositiveTrigger);
			this.cmbInputTriggerMode.Items.Add(WinFormResource.NegativeTrigger);
			this.cmbInputTriggerMode.Items.Add(WinFormResource.PositiveTrigger);
			this.cmbInput2TriggerMode.SelectedIndex = 0;
			this.cmbInput3TriggerMode.SelectedIndex = 0;
			this.SerialPortSetInfo.Add(0, WinFormResource.BaudRate);
			this.SerialPortSetInfo.Add(1, WinFormResource.StopBit);
			this.SerialPortSetInfo.Add(2, WinFormResource.ParityBit);
			this.SerialPortSetInfo.Add(3, WinFormResource.DataBit);
			this.SerialPortSetInfo.Add(4, WinFormResource.FlowControl);
			this.newSerialPortSetInfo.Add(0, WinFormResource.BaudRate);
			this.newSerialPortSetInfo.Add(1, WinFormResource.StopBit);
			this.newSerialPortSetInfo.Add(2, WinFormResource.ParityBit);
			this.newSerialPortSetInfo.Add(3, WinFormResource.DataBit);
			this.newSerialPortSetInfo.Add(4, WinFormResource.FlowControl);
			this.newSerialPortSetInfo.Add(5, WinFormResource.NumberPer);
			this.newSerialPortSetInfo.Add(6, WinFormResource.NumberRangePer);
			this.hideControlByDeviceType();
			this.loadPartialControl();
			this.SetFirstLoadPictBox();
			this.LoadServerCombox();
			this.En_DisablePctLogo();
			if (Program.g_devicetype == BelvaTor.MT90EN || Program.g_devicetype == BelvaTor.MT90CH || Program.g_devicetype == BelvaTor.MT90A_CH || Program.g_devicetype == BelvaTor.MT90A_CH || Program.g_devicetype == BelvaTor.MT90S_CH || Program.g_devicetype == BelvaTor.MT90S_CH || Program.g_devicetype == BelvaTor.MT90G || Program.g_devicetype == BelvaTor.P99G)
			{
				Program.g_bolUseMonitor = true;
			}
			if (Program.g_devicetype == BelvaTor.T322X || Program.g_devicetype == BelvaTor.P66 || Program.g_devicetype == BelvaTor.T355 || Program.g_devicetype == BelvaTor.T355G || Program.g_devicetype == BelvaTor.T355V2 || Program.g_devicetype == BelvaTor.T311 || Program.g_devicetype == BelvaTor.ZD_VT1)
			{
				Program.g_bolUseMonitor = false;
			}
			if (Program.g_bolUseMonitor)
			{
				this.lblMonitorNumber.Visible = true;
				this.txtMonitorNO1.Visible = true;
				this.txtMonitorNO2.Visible = true;
			}
			else
			{
				this.lblMonitorNumber.Visible = false;
				this.txtMonitorNO1.Visible = false;
				this.txtMonitorNO2.Visible = false;
			}
			this.grvTrip.Dock = DockStyle.Fill;
			this.grvDataInfo.Dock = DockStyle.Fill;
			this.Text = Program.g_strTitleName;
			this.btnReadOBDProblem.Text = GPSLog.Resources.Common.BeginReadData;
			this.dtpAfter.Value = DateTime.Now.Date.AddMonths(-1);
			this.dtpBefore.Value = DateTime.Now.Date.AddDays(1.0);
			this.dtpFaultAfter.Value = DateTime.Now.Date.AddMonths(-1);
			this.dtpFaultBefore.Value = DateTime.Now.Date.AddDays(1.0);
			this._afterDateTimePickerHost = new ToolStripControlHost(this.dtpAfter);
			this._beforeDateTimePickerHost = new ToolStripControlHost(this.dtpBefore);
			this._afterFaultDateTimePickerHost = new ToolStripControlHost(this.dtpFaultAfter);
			this._beforeFaultDateTimePickerHost = new ToolStripControlHost(this.dtpFaultBefore);
			this.toolStrip1.Items.Insert(6, this._afterDateTimePickerHost);
			this.toolStrip1.Items.Insert(8, this._beforeDateTimePickerHost);
			this.toolStrip2.Items.Insert(5, this._afterFaultDateTimePickerHost);
			this.toolStrip2.Items.Insert(7, this._beforeFaultDateTimePickerHost);
			this.radManualSetDevice.CheckedChanged += this.radManualSetDevice_CheckedChanged;
			this.cmbGPRSConnectMode.Items.Add(WinFormResource.GPRSLongConnect);
			this.cmbGPRSConnectMode.Items.Add(WinFormResource.GPRSShortConnect);
		}
		private void HideValidCheckBox(CheckBox chk)
		{
			if (chk != null)
			{
				chk.Visible = false;
			}
		}
		private void disableSMSHeader(TextBox txtbox)
		{
			if (txtbox != null)
			{
				txtbox.Enabled = false;
			}
		}
		public void disableSMSHeaderByDeviceType(BelvaTor devicetype)
		{
			if (devicetype == BelvaTor.MT90CH || devicetype == BelvaTor.MT90A_CH || devicetype == BelvaTor.MT90S_CH || devicetype == BelvaTor.TC68CN || devicetype == BelvaTor.TC68SCN)
			{
				this.disableSMSHeader(this._txtArm);
				this.disableSMSHeader(this._txtDisarm);
				this.disableSMSHeader(this._txtDistance);
				this.disableSMSHeader(this._txtCurrentLocation);
				this.disableSMSHeader(this._txtTimeInterval);
				this.disableSMSHeader(this._txtEnterGeoFence);
				this.disableSMSHeader(this._txtEnterGPSBlind);
				this.disableSMSHeader(this._txtEnterSleep);
				this.disableSMSHeader(this._txtExitGeoFence);
				this.disableSMSHeader(this._txtExitGPSBlind);
				this.disableSMSHeader(this._txtExitSleep);
				this.disableSMSHeader(this._txtExtPowerOff);
				this.disableSMSHeader(this._txtExtPowerOn);
				this.disableSMSHeader(this._txtGPSAntennaCut);
				this.disableSMSHeader(this._txtHeadingChange);
				this.disableSMSHeader(this._txtHeartbeat);
				this.disableSMSHeader(this._txtHighFuel);
				this.disableSMSHeader(this._txtHighTemperature);
				this.disableSMSHeader(this._txtIgnitionOff68S);
				this.disableSMSHeader(this._txtIgnitionOn68S);
				this.disableSMSHeader(this._txtInput1Inactive);
				this.disableSMSHeader(this._txtInput2Active);
				this.disableSMSHeader(this._txtInput2Inactive);
				this.disableSMSHeader(this._txtInput3Active);
				this.disableSMSHeader(this._txtInput3Inactive);
				this.disableSMSHeader(this._txtInput4Active);
				this.disableSMSHeader(this._txtInput4Inactive);
				this.disableSMSHeader(this._txtInput5Active);
				this.disableSMSHeader(this._txtInput5Inactive);
				this.disableSMSHeader(this._txtLowBattery);
				this.disableSMSHeader(this._txtLowExtPower);
				this.disableSMSHeader(this._txtLowFuel);
				this.disableSMSHeader(this._txtHighFuel);
				this.disableSMSHeader(this._txtLowTemperature);
				this.disableSMSHeader(this._txtOilSteal);
				this.disableSMSHeader(this._txtOilAdd);
				this.disableSMSHeader(this._txtOilSensorDrop);
				this.disableSMSHeader(this._txtInstall);
				this.disableSMSHeader(this._txtDropOff);
				this.disableSMSHeader(this._txtReboot);
				this.disableSMSHeader(this._txtRFID);
				this.disableSMSHeader(this._txtSOSAlarm);
				this.disableSMSHeader(this._txtSpeeding);
				this.disableSMSHeader(this._txtSteal);
				this.disableSMSHeader(this._txtTowAlarm);
			}
		}
		public void hidePhotoEvent()
		{
			this.lblPhoto.Visible = false;
			this.tabpanAuthHeader.ColumnStyles[5].Width = 0f;
			this.tabpanAuth.ColumnStyles[5].Width = 0f;
			this.chkAllCheckPhoto.Visible = false;
			foreach (Control control in this.tabpanAuth.Controls)
			{
				if (control is CheckBox)
				{
					CheckBox checkBox = control as CheckBox;
					if (control.Name.Contains("Photo"))
					{
						checkBox.Visible = false;
					}
				}
			}
		}
		public void hideBuzzerEvent()
		{
			this.lblBuzzer.Visible = false;
			this.tabpanAuthHeader.ColumnStyles[6].Width = 0f;
			this.tabpanAuth.ColumnStyles[6].Width = 0f;
			this.chkAllCheckBuzzer.Visible = false;
			foreach (Control control in this.tabpanAuth.Controls)
			{
				if (control is CheckBox)
				{
					CheckBox checkBox = control as CheckBox;
					if (control.Name.Contains("Buzzer"))
					{
						checkBox.Visible = false;
					}
				}
			}
		}
		public void hideTC68SExternalPowerColumn()
		{
			this.colExtPower.Visible = false;
			this.colMaxHighExtPower.Visible = false;
			this.colMaxSpeedExtPower.Visible = false;
		}
		public void hideTC68FreezeFrameColumn()
		{
			this.colEngineRPM.Visible = false;
			this.colIdentifications.Visible = false;
			this.colCoolantTemperature.Visible = false;
			this.colFuelConsumption.Visible = false;
			this.colIntakeAirTemperature.Visible = false;
			this.colFuelPressure.Visible = false;
			this.colAirPressure.Visible = false;
			this.colInAirPressure.Visible = false;
			this.colAirFlow.Visible = false;
			this.colThrottlePosition.Visible = false;
			this.colSingleOdometers.Visible = false;
			this.colFuelLeft.Visible = false;
			this.colMaxSpeedEngineRPM.Visible = false;
			this.colMaxSpeedIdentifications.Visible = false;
			this.colMaxSpeedCoolantTemperature.Visible = false;
			this.colMaxSpeedFuelConsumption.Visible = false;
			this.colMaxSpeedIntakeAirTemperature.Visible = false;
			this.colMaxSpeedFuelPressure.Visible = false;
			this.colMaxSpeedAirPressure.Visible = false;
			this.colMaxSpeedInAirPressure.Visible = false;
			this.colMaxSpeedAirFlow.Visible = false;
			this.colMaxSpeedThrottlePosition.Visible = false;
			this.colMaxSpeedSingleOdometers.Visible = false;
			this.colMaxSpeedFuelLeft.Visible = false;
			this.colMaxHighEngineRPM.Visible = false;
			this.colMaxHighIdentifications.Visible = false;
			this.colMaxHighCoolantTemperature.Visible = false;
			this.colMaxHighFuelConsumption.Visible = false;
			this.colMaxHighIntakeAirTemperature.Visible = false;
			this.colMaxHighFuelPressure.Visible = false;
			this.colMaxHighAirPressure.Visible = false;
			this.colMaxHighInAirPressure.Visible = false;
			this.colMaxHighAirFlow.Visible = false;
			this.colMaxHighThrottlePosition.Visible = false;
			this.colMaxHighSingleOdometers.Visible = false;
			this.colMaxHighFuelLeft.Visible = false;
		}
		/// <summary>
		/// The vehicle types of the TC68 list. The list itself is not in the sources, so it stays
		/// empty.
		/// </summary>
		private void loadVehicleList()
		{
		}
	}
}
