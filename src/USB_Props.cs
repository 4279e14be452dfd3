namespace DR5000
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.IO.Ports;
	using System.Management;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;
	using System.Windows.Forms;
	using DR5000.DR5000_Properties;
	using Microsoft.Win32;
	using DR5000;

	/// <summary>
	/// Form to list and select COM ports.
	/// </summary>
	public partial class USB_Props : PropertyForm
	{
		/// <summary>
		/// Current instance.
		/// </summary>
		public static USB_Props Instance { get; set; }

		/// <summary>
		/// USB VID_PID for DR5088
		/// </summary>
		private const string VIDPID_5XXX = "VID_03EB&PID_245B";

		/// <summary>
		/// Registry instance prefix of the selected unit's interfaces. It is set by
		/// GetParentIdPrefix, read by GetPort, and falls back to the serial number.
		/// </summary>
		private string ParentIdPrefix;

		/// <summary>
		/// USB Interface number for DCMD USB CDCACM device
		/// </summary>
		private const string MI_DCMD_5XXX = "02";

		/// <summary>
		/// USB Interface number for LocoNet USB CDCACM device
		/// </summary>
		private const string MI_LNET_5XXX = "00";

		/// <summary>
		/// USB VID_PID for DR5088-FWU
		/// </summary>
		private const string VIDPID_FWUPD = "VID_03EB&PID_2FE6";

		/// <summary>
		/// True from a successful updater exit until DoLoadCombo has reloaded the unit.
		/// </summary>
		private bool FWUpdateSuccess = false;

		/// <summary>
		/// 'Export' file of settings before firmware update.
		/// </summary>
		private string exportFile = null;

		/// <summary>
		/// Set while the combo is reloaded after a successful firmware update.
		/// </summary>
		private bool FWUpdated = false;

		/// <summary>
		/// Event to announce to us that the USB device entered FW update mode and can be programmed.
		/// </summary>
		private AutoResetEvent ProgrammerInserted = new AutoResetEvent(false);

		/// <summary>
		/// Reloads the combo, used to marshal the call to the GUI thread.
		/// </summary>
		private delegate int LoadComboDelegate();

		/// <summary>
		/// USB INSERT event watcher
		/// </summary>
		private ManagementEventWatcher insertWatcher;

		/// <summary>
		/// USB INSERT event query
		/// </summary>
		private WqlEventQuery insertQuery;

		/// <summary>
		/// USB REMOVE event watcher
		/// </summary>
		private ManagementEventWatcher removeWatcher;

		/// <summary>
		/// USB REMOVE event query
		/// </summary>
		private WqlEventQuery removeQuery;

		/// <summary>
		/// USB Device Class for Windows Ports
		/// </summary>
		private const string GUID_DEVCLASS_PORTS = "{4d36e978-e325-11ce-bfc1-08002be10318}";

		/// <summary>
		/// Checks if called from Firmware Update Manager, for silent update
		/// </summary>
		private bool isSilentUpdate = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="USB_Props" /> class.
		/// </summary>
		public USB_Props()
		{
			Instance = this;
			this.InitializeComponent();
			labelDR_Name.Text = string.Format(labelDR_Name.Text, "DR5088");
			labelDR_Version.Text = string.Format(labelDR_Version.Text, "DR5088");
			updateFirmware_Button.Text = string.Format(updateFirmware_Button.Text, "DR5088");
			this.TheTooltip.SetToolTip(this.updateFirmware_Button, string.Format(this.TheTooltip.GetToolTip(this.updateFirmware_Button), "DR5088"));
			this.TheTooltip.SetToolTip(this.factoryReset, string.Format(this.TheTooltip.GetToolTip(this.factoryReset), "DR5088"));
			this.currentVersion.Text = Application.ProductVersion.Substring(0, Application.ProductVersion.LastIndexOf('.'));
			this.XNET_Port.Visible = false;
			this.labelXNET.Visible = false;
			int ports = this.LoadCombo();
			bool isInFWU = IsInFWUpdate();
			// The form is shown only when more than one unit is found on a USB connection, or when
			// a unit is in FW update mode. A single unit is selected automatically by LoadCombo.
			if (((ports > 1) && (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB)) || isInFWU)
			{
				this.TopMost = true;
				this.StartPosition = FormStartPosition.CenterScreen;
				this.Show();
				if (!isInFWU)
				{
					this.DR5000_Combo.Focus();
					this.DR5000_Combo.DroppedDown = true;
				}
			}

			this.DR5000_Combo.DropDownClosed += this.DR5000_Combo_DropDownClosed;

			// Polls every 2 s. Hubs and PnP entities are both watched, so a unit and its virtual
			// COM ports each raise events.
			this.insertQuery = new WqlEventQuery("SELECT * FROM __InstanceCreationEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_USBHub' OR TargetInstance ISA 'Win32_PnPEntity'");
			this.insertWatcher = new ManagementEventWatcher(this.insertQuery);
			this.insertWatcher.EventArrived += new EventArrivedEventHandler(this.DeviceInsertedEvent);
			this.insertWatcher.Start();

			this.removeQuery = new WqlEventQuery("SELECT * FROM __InstanceDeletionEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_USBHub' OR TargetInstance ISA 'Win32_PnPEntity'");
			this.removeWatcher = new ManagementEventWatcher(this.removeQuery);
			this.removeWatcher.EventArrived += new EventArrivedEventHandler(this.DeviceRemovedEvent);
			this.removeWatcher.Start();
		}

		void DR5000_Combo_DropDownClosed(object sender, EventArgs e)
		{
		}

		private int DoLoadCombo()
		{
			// FWUpdated is true only while LoadCombo runs. Selecting the single unit raises
			// SelectedIndexChanged, which then skips LoadFromDR5000, because the exported settings
			// are imported below instead.
			FWUpdated = FWUpdateSuccess;
			int ports = this.LoadCombo();
			FWUpdated = false;
			switch (ports)
			{
				case 1: // load settings from device
					if (FWUpdateSuccess && exportFile != null)
					{
						CommandStation.Instance.Log("[FWU] importing Settings\n");
						CommandStation.Delay(2500);
						CommandStation.Instance.DR5000.ImportSettings(false, exportFile);
						CommandStation.Instance.Log("[FWU] Settings imported\n");
						CommandStation.Instance.WriteCOMPort("DR.Q:V", "[DEM]");
					}
					else CommandStation.Instance.LoadFromDR5000();
					// Cleared so that a later reconnect loads the settings from the unit rather
					// than importing again.
					FWUpdateSuccess = false;
					// The form is hidden only if it had been raised TopMost for a selection or an
					// update.
					if (this.TopMost)
					{
						this.TopMost = false;
						this.Visible = false;
					}
					break;
				case 0: // nothing found
					break;
				default: // user selects
					this.TopMost = true;
					this.Visible = true;
					this.DR5000_Combo.Focus();
					this.DR5000_Combo.DroppedDown = true;
					break;
			}
			return ports;
		}

		/// <summary>
		/// Check if DR5088 was connected/reconnected, either from USB INSERT, device enumeration or a timer.
		/// </summary>
		/// <param name="devId">device id</param>
		private bool ConnectOwnDevID(string devId)
		{
			if (devId.StartsWith("USB\\" + VIDPID_5XXX))
			{
				// The serial number is the last path segment, e.g. "USB\VID_03EB&PID_245B\ABC123"
				// gives "ABC123".
				string sernum = devId.Substring(devId.LastIndexOf('\\') + 1);
				CommandStation.Instance.Log("\r\nDR5088-" + sernum + " Connected\r\n\n");
				this.GetParentIdPrefix(sernum);

				// Tries at most 30 times, 1 s apart, for the DCMD port to appear. ParentIdPrefix
				// is re-read on every try because it falls back to the serial number until the
				// registry holds one.
				for (int i = 0; (i != 30) && string.IsNullOrEmpty(this.GetPort(MI_DCMD_5XXX)); i++)
				{
					CommandStation.Instance.Log("Waiting(" + i + ") for COM port of " + sernum);
					Thread.Sleep(1000);
					this.GetParentIdPrefix(sernum);
				}

				// The combo is reloaded only when no unit is bound (empty serial or "DEMO"), so
				// plugging in a second unit does not displace the active one.
				if (string.IsNullOrEmpty(CommandStation.Instance.SerialNumber) || (CommandStation.Instance.SerialNumber == "DEMO"))
				{
					// WMI events arrive on a worker thread, so the combo must be reloaded on the
					// GUI thread.
					if (this.InvokeRequired) this.Invoke(new LoadComboDelegate(this.DoLoadCombo));
					else this.DoLoadCombo();
					if (!string.IsNullOrEmpty(CommandStation.Instance.COMPortName) && CommandStation.Instance.IsDemo)
					{
						CommandStation.Instance.OpenCOMPort(true);
					}
					else if (CommandStation.Instance.IsDemo)
					{
						CommandStation.Instance.Log(Resources.RUNNING_IN_DEMO);
						CommandStation.Instance.SerialNumber = "DEMO";
					}
				}
				CommandStation.Instance.USBConnect("DR5088");
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Check if another device was connected/reconnected, either from USB INSERT, device enumeration or a timer.
		/// </summary>
		/// <param name="devId">device id</param>
		private void ConnectOtherDevID(string devId)
		{
			if (devId.StartsWith("USB\\" + VIDPID_5XXX))
			{
				CommandStation.Instance.Log("DR5088 Connected");
				CommandStation.Instance.USBConnect("DR5088");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245C"))
			{
				CommandStation.Instance.Log("DR5022 Connected");
				CommandStation.Instance.USBConnect("DR5022");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245D"))
			{
				CommandStation.Instance.Log("DR5052 Connected");
				CommandStation.Instance.USBConnect("DR5052");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245E"))
			{
				CommandStation.Instance.Log("DR5010 Connected");
				CommandStation.Instance.USBConnect("DR5010");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245F"))
			{
				CommandStation.Instance.Log("DR5013 Connected");
				CommandStation.Instance.USBConnect("DR5013");
			}
            else if (devId.StartsWith("USB\\VID_03EB&PID_245A"))
            {
                CommandStation.Instance.Log("DR5000 Connected");
                CommandStation.Instance.USBConnect("DR5000");
            }
			else if (devId.StartsWith("USB\\VID_0403&PID_6001"))
			{
				CommandStation.Instance.Log("DR4050 Connected");
				CommandStation.Instance.USBConnect("DR4050");
			}
			else CommandStation.Instance.Log(devId + " Connected");
		}

		/// <summary>
		/// Check if DR5088 was disconnected, from USB REMOVE event.
		/// </summary>
		/// <param name="devId">device id</param>
		private bool DisconnectOwnDevID(string devId)
		{
			// Only the unit currently selected in the combo is handled here. Other removals fall
			// through to DisconnectOtherDevID.
			if (devId.StartsWith("USB\\" + VIDPID_5XXX) && this.DR5000_Combo.SelectedItem != null && devId.EndsWith(this.DR5000_Combo.SelectedItem as string))
			{
				CommandStation.Instance.Log("\r\nDR5088-" + devId.Substring(devId.LastIndexOf('\\') + 1) + " Disconnected\r\n\n");
				// DR5xxx itself disconnected
				if (devId.EndsWith(CommandStation.Instance.SerialNumber))
				{
					CommandStation.Instance.CloseCOMPort(true);
					if (this.InvokeRequired) this.Invoke(new LoadComboDelegate(this.LoadCombo));
					else this.LoadCombo();
					if (!string.IsNullOrEmpty(CommandStation.Instance.COMPortName) && CommandStation.Instance.IsDemo) CommandStation.Instance.OpenCOMPort(true);
					else
					{
						CommandStation.Instance.Log(Resources.RUNNING_IN_DEMO);
						CommandStation.Instance.SerialNumber = "DEMO";
					}
				}
				CommandStation.Instance.USBDisconnect("DR5088");
				return true;
			}
			else return false;
		}

		/// <summary>
		/// Check if another device was disconnected, from USB REMOVE event.
		/// </summary>
		/// <param name="devId">device id</param>
		private void DisconnectOtherDevID(string devId)
		{
			if (devId.StartsWith("USB\\" + VIDPID_5XXX))
			{
				CommandStation.Instance.Log("DR5088 Disconnected");
				CommandStation.Instance.USBDisconnect("DR5088");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245C"))
			{
				CommandStation.Instance.Log("DR5022 Disconnected");
				CommandStation.Instance.USBDisconnect("DR5022");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245D"))
			{
				CommandStation.Instance.Log("DR5052 Disconnected");
				CommandStation.Instance.USBDisconnect("DR5052");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245E"))
			{
				CommandStation.Instance.Log("DR5010 Disconnected");
				CommandStation.Instance.USBDisconnect("DR5010");
			}
			else if (devId.StartsWith("USB\\VID_03EB&PID_245F"))
			{
				CommandStation.Instance.Log("DR5013 Disconnected");
				CommandStation.Instance.USBDisconnect("DR5013");
			}
            else if (devId.StartsWith("USB\\VID_03EB&PID_245A"))
            {
                CommandStation.Instance.Log("DR5000 Disconnected");
                CommandStation.Instance.USBDisconnect("DR5000");
            }
			else if (devId.StartsWith("USB\\VID_0403&PID_6001"))
			{
				CommandStation.Instance.Log("DR4050 Disconnected");
				CommandStation.Instance.USBDisconnect("DR4050");
			}
			else CommandStation.Instance.Log(devId + " Disconnected");
		}

		/// <summary>
		/// Used to notify us of USB device insert.
		/// </summary>
		private void DeviceInsertedEvent(object sender, EventArrivedEventArgs e)
		{
			ManagementBaseObject obj = (ManagementBaseObject)e.NewEvent["TargetInstance"];
			// Get USB device's properties
			string devId = obj["PNPDeviceID"] as string;
			if (devId == null) return;

			// check device creation class
			switch (obj["CreationClassName"] as string)
			{
				case "Win32_USBHub":
					// The own unit is tried first. The generic handler only logs or reports other
					// devices.
					if (!ConnectOwnDevID(devId)) ConnectOtherDevID(devId);
					break;
				case "Win32_PnPEntity": // virtual COM ports
					string classGuid = obj["ClassGuid"] as string;
					// The class GUID is compared case-insensitively. Only virtual COM ports of the
					// listed IDs are reported.
					if (string.Compare(classGuid, GUID_DEVCLASS_PORTS, true) == 0)
					{
						if (devId.StartsWith("USB\\VID_0403&PID_6001") ||
							devId.StartsWith("USB\\VID_03EB&PID_245C") ||
							devId.StartsWith("USB\\VID_03EB&PID_245D") ||
							devId.StartsWith("USB\\VID_03EB&PID_245F")) ConnectOtherDevID(devId);
					}

					bool isDR5xFWUpdate = devId.StartsWith("USB\\" + VIDPID_FWUPD) ||
								devId.StartsWith("USB\\VID_03EB&PID_2FE7") ||
								devId.StartsWith("USB\\VID_03EB&PID_2FDE");
					// USB device is in Firmware Update mode
					if (isDR5xFWUpdate)
					{
						string deviceName = obj["Description"] as string;
						// Without a Description, a generic name and the update-mode note are
						// logged.
						CommandStation.Instance.Log((deviceName ?? "DR5xxx") + " Connected" + (deviceName == null ? " in FW update mode" : "") + "\n");
						// Releases the wait loop in UpdateFirmware. This is set for any of the
						// three update-mode IDs, whatever their class GUID.
						this.ProgrammerInserted.Set();
					}
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// Used to notify us of USB device removal.
		/// </summary>
		private void DeviceRemovedEvent(object sender, EventArrivedEventArgs e)
		{
			ManagementBaseObject obj = (ManagementBaseObject)e.NewEvent["TargetInstance"];
			// Get USB device's properties
			string devId = obj["PNPDeviceID"] as string;
			if (devId == null) return;
			// check device creation class
			switch (obj["CreationClassName"] as string)
			{
				case "Win32_USBHub":
					if (!DisconnectOwnDevID(devId)) DisconnectOtherDevID(devId);
					break;
				case "Win32_PnPEntity": // virtual COM ports
					string classGuid = obj["ClassGuid"] as string;
					if (string.Compare(classGuid, GUID_DEVCLASS_PORTS, true) == 0)
					{
						if (devId.StartsWith("USB\\VID_0403&PID_6001") ||
							devId.StartsWith("USB\\VID_03EB&PID_245C") ||
							devId.StartsWith("USB\\VID_03EB&PID_245D") ||
							devId.StartsWith("USB\\VID_03EB&PID_245F")) DisconnectOtherDevID(devId);
					}

					bool isDR5xFWUpdate = devId.StartsWith("USB\\" + VIDPID_FWUPD) ||
								devId.StartsWith("USB\\VID_03EB&PID_2FE7") ||
								devId.StartsWith("USB\\VID_03EB&PID_2FDE");

					// USB device in Firmware Update mode was disconnected
					if (isDR5xFWUpdate)
					{
						string deviceName = obj["Description"] as string;
						CommandStation.Instance.Log("\n" + (deviceName ?? "DR5xxx") + " Disconnected" + (deviceName == null ? " from FW update mode" : ""));
					}
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// check if any of the connected VIDPID_5XXX devices is in FW update mode.
		/// </summary>
		/// <returns>true if USB device is in FW update mode</returns>
		private bool IsInFWUpdate()
		{
			// Numbered values hold instance IDs. Non-numeric names such as Count fail int.Parse
			// and are skipped.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\libusb0\Enum");
			if (key != null)
			{
				string[] values = key.GetValueNames();
				List<string> sernums = new List<string>();
				if (values != null)
				{
					foreach (string val in values)
					{
						try
						{
							// force exception if not numerical ...
							int.Parse(val);
							// search for USB Instance ID
							string str = key.GetValue(val) as string;
							// The prefix is matched case-insensitively, since registry casing may
							// differ.
							if (str.ToLower().StartsWith(("USB\\" + VIDPID_FWUPD).ToLower()))
							{
								sernums.Add(str.Substring(str.LastIndexOf('\\') + 1));
                                CommandStation.Instance.Log("DR5088 Connected in FW update mode\n");
							}
						}
						catch (FormatException) { }
					}
				}
				key.Close();
				return sernums.Count != 0;
			}
			return false;
		}

		/// <summary>
		/// Enumerate VIDPID_5XXX devices.
		/// </summary>
		/// <returns>enumerated VIDPID_5XXX serial numbers</returns>
		private string[] FindDR5000()
		{
			// Composite-driver entries are read first. The usbser list is read only when that
			// yields nothing.
			RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\usbccgp\Enum");
			if (key != null)
			{
				string[] values = key.GetValueNames();
				List<string> ports = new List<string>();
				if (values != null)
				{
					foreach (string val in values)
					{
						try
						{
							// force exception if not numerical ...
							int.Parse(val);
							// search for USB Instance ID
							string str = key.GetValue(val) as string;
							if (str.ToLower().StartsWith(("USB\\" + VIDPID_5XXX).ToLower())) ports.Add(str.Substring(str.LastIndexOf('\\') + 1));
						}
						catch (FormatException) { }
					}
				}
				key.Close();
				// fall back to the usbser driver enumeration
				if (ports.Count == 0)
				{
					key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\usbser\Enum");
					if (key != null)
					{
						values = key.GetValueNames();
						if (values != null)
						{
							foreach (string val in values)
							{
								try
								{
									// force exception if not numerical ...
									int.Parse(val);
									// search for USB Instance ID
									string str = key.GetValue(val) as string;
									if (str.ToLower().StartsWith(("USB\\" + VIDPID_5XXX).ToLower())) ports.Add(str.Substring(str.LastIndexOf('\\') + 1));
								}
								catch (FormatException) { }
							}
						}
						key.Close();
					}
				}
				return ports.ToArray();
			}
			// Without the key no units are reported, so LoadCombo sees 0.
			return new string[0];
		}

		/// <summary>
		/// find the ParentIdPrefix by the USB serial number.
		/// </summary>
		/// <param name="sernum">serial number</param>
		private void GetParentIdPrefix(string sernum)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\" + VIDPID_5XXX + @"\" + sernum))
				ParentIdPrefix = key.GetValue("ParentIdPrefix") as string;
			// Without a ParentIdPrefix, the interface keys are named after the serial number.
			if (string.IsNullOrEmpty(this.ParentIdPrefix)) this.ParentIdPrefix = sernum;
		}

		/// <summary>
		/// Get the port name of the virtual serial port for the given MI .
		/// </summary>
		/// <param name="mi">USB interface number</param>
		/// <returns>port name e.g 'COM4'</returns>
		private string GetPort(string mi)
		{
			// Worked example with mi "02" and ParentIdPrefix "7&abc&0":
			// SYSTEM\CurrentControlSet\Enum\USB\VID_03EB&PID_245B&MI_02\7&abc&0&0002\Device
			// Parameters. With an empty mi, both interface suffixes are left out.
			string key = @"SYSTEM\CurrentControlSet\Enum\USB\" + VIDPID_5XXX + (string.IsNullOrEmpty(mi) ? "" : "&MI_" + mi) + @"\" + this.ParentIdPrefix + (string.IsNullOrEmpty(mi) ? "" : "&00" + mi) + @"\Device Parameters";
			// Returns "" when the key is missing and null when the key has no PortName, so callers
			// test with IsNullOrEmpty.
			using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(key))
				return rk == null ? "" : rk.GetValue("PortName") as string;
		}

		/// <summary>
		/// Enumerate the DR5088s and fill the combo.
		/// </summary>
		/// <returns>the number to serial numbers.</returns>
		private int LoadCombo()
		{
			// no USB on MONO
			if (Environment.OSVersion.Platform == PlatformID.Unix) return 0;

			// Port, serial and version are cleared before enumerating, so values from a removed
			// unit do not survive. The serial is kept on a Demo connection.
			CommandStation.Instance.COMPortName = "";
			if (CommandStation.Instance.ConnectVia != CommandStation.ConnectionVia.Demo) CommandStation.Instance.SerialNumber = "";
			CommandStation.Instance.Version = "--.--.--";
			this.DR5000_Combo.Items.Clear();
			this.DR5000_Combo.SelectedIndex = -1;
			this.DR5000_Combo.Items.AddRange(this.FindDR5000());
			CommandStation.Instance.XNET_Port = this.XNET_Port.Text = CommandStation.Instance.LNET_Port = this.LNET_Port.Text = "";
			if (this.DR5000_Combo.Items.Count == 1)
			{
				try
				{
					// Setting the index raises SelectedIndexChanged, which may reopen the COM port
					// and load settings before the rest of this block runs.
					this.DR5000_Combo.SelectedIndex = 0;
					this.GetParentIdPrefix(this.DR5000_Combo.SelectedItem as string);
					CommandStation.Instance.COMPortName = this.GetPort(MI_DCMD_5XXX);
					this.DCMD_Port.Text = this.GetPort(MI_DCMD_5XXX);
					this.LNET_Port.Text = this.GetPort(MI_LNET_5XXX);
				}
				catch (Exception)
				{
					// Any failure while reading the registry for the single unit empties the combo
					// and switches to DEMO with no port.
					this.DR5000_Combo.Items.Clear();
					this.DR5000_Combo.SelectedIndex = -1;
					CommandStation.Instance.COMPortName = "";
					CommandStation.Instance.SerialNumber = "DEMO";
				}
			}
			// Callers act on this count: 0 means none, 1 means auto-selected, more than 1 means
			// the user must choose.
			int ports = this.DR5000_Combo.Items.Count;
			if (ports == 0) CommandStation.Instance.Log("[USB] No DR5088 detected,\r\n      Please connect your DR5088");
			if (ports > 1) CommandStation.Instance.Log("[USB] " + ports + " DR5088s detected,\r\n      Please select one DR5088 from USB Properties");
			return ports;
		}

		/// <summary>
		/// When a DR5088 is selected, present the COM port and try to commuicate with the device,
		/// to check the firmware version.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void DR5000_Combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.DR5000_Combo.SelectedIndex != -1)
			{
				this.GetParentIdPrefix(this.DR5000_Combo.Text);
				// DCMD_Port is bound to COMPortName with OnPropertyChanged, so setting its Text
				// here also sets the port that OpenCOMPort uses two lines later.
				this.DCMD_Port.Text = this.GetPort(MI_DCMD_5XXX);
				this.LNET_Port.Text = this.GetPort(MI_LNET_5XXX);
				if (CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB)
				{
					// The port is closed and reopened with a 100 ms gap so the newly selected
					// unit's port is used.
					CommandStation.Instance.CloseCOMPort(true);
					CommandStation.Delay(100);
					if (CommandStation.Instance.OpenCOMPort(false))
					{
						CommandStation.Instance.WriteCOMPort("DR.U:O", "[DEM]");
						CommandStation.Instance.WriteCOMPort("DR.Q:V", "[DEM]");
						CommandStation.Instance.WriteCOMPort("DR.Q:P", "[DEM]");
						// After a firmware update the settings come from the export file, not from
						// the unit.
						if (!FWUpdated)
						{
							CommandStation.Delay(500);
							CommandStation.Instance.LoadFromDR5000();
						}
					}
				}
			}
		}

		/// <summary>
		/// Start the updater, and connect to it.
		/// run the updater an read results.
		/// </summary>
		/// <param name="silent">no message boxes</param>
		/// <returns>false on any error.</returns>
		public bool UpdateFirmware(bool silent = false)
		{
			// The silent flag takes effect only after the updater starts, so Process_Data writes
			// to the status box until then.
			this.isSilentUpdate = false;
			FWUpdateSuccess = false;

			// GUI user needs to close port
			if (!CommandStation.Instance.IsDemo)
			{
				if (!silent) CommandStation.Instance.LoadFromDR5000();
				bool retry;
				// Opening and closing the LocoNet port checks that no other program holds it.
				// Abort cancels the update, Retry probes again, and Ignore goes on. Other
				// exceptions are only logged.
				do
				{
					retry = false;
					try
					{
						SerialPort port = new SerialPort(this.LNET_Port.Text);
						port.Open();
						port.Close();
					}
					catch (UnauthorizedAccessException)
					{
						DialogResult dr = MessageBox.Show("LocoNet port: " + this.LNET_Port.Text + " " + string.Format(Resources.STILL_OPEN_PLEASE_CLOSE, this.LNET_Port.Text), "Update DR5088",
						MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
						switch (dr)
						{
							case DialogResult.Abort: return false;
							case DialogResult.Retry: retry = true; break;
						}
					}
					catch (Exception ex)
					{
						CommandStation.Instance.Log(ex.ToString());
					}
				} while (retry);
			}

			// GUI user needs to confirm update
			if (!silent && MessageBox.Show(string.Format(Resources.SURE_TO_UPDATE, "DR5088"), "Update DR5088",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return false;

			// Settings are exported only for an interactive, non-demo update. Otherwise exportFile
			// stays null, and DoLoadCombo loads the settings from the unit instead.
			if (!silent && !CommandStation.Instance.IsDemo)
			{
				CommandStation.Instance.Log("[FWU] exporting Settings\n");

				// A GUID keeps the name unique, e.g. <temp>\DR5088-Update-<guid>.xml. GetTempPath
				// already ends with a separator.
				this.exportFile = Path.GetTempPath() + "DR5088-Update-" + Guid.NewGuid().ToString() + ".xml";
				CommandStation.Instance.DR5000.ExportSettings(false, this.exportFile);
				CommandStation.Instance.Log("[FWU] Settings exported\n");
			}
			else this.exportFile = null;
			// reset update status display
			this.updateFirmware_Button.Enabled = false;
			this.updateFirmware_Button.Refresh();
			this.programUpdateStatus.Text = string.Empty;
			this.programUpdateStatus.Refresh();

			// this event is set when a device in FW update mode is inserted
			this.ProgrammerInserted.Reset();

			// if all ports are closed, the device shouldn't be there anyway
			if (string.IsNullOrEmpty(CommandStation.Instance.COMPortName) || CommandStation.Instance.WriteCOMPort("DR.U:F:" + CommandStation.Instance.SerialNumber, "[DEM]"))
			{
				// check if FW update mode was successfully entered.
				if (!string.IsNullOrEmpty(CommandStation.Instance.COMPortName))
				{
                    bool programmerInserted = false;
					DateTime startTime = DateTime.UtcNow;
					// wait until DR5000 entered FW update mode
					while (!programmerInserted)
					{
						// Silent mode makes one wait of up to 10.5 s. Interactive mode waits in 50
						// ms slices and pumps messages so the GUI stays responsive. Both stop
						// after 10 s.
						programmerInserted = this.ProgrammerInserted.WaitOne(silent ? 10500 : 50);
						if (!silent) Application.DoEvents();
						if ((DateTime.UtcNow - startTime).TotalSeconds > 10)
						{
							break;
						}
					}
					// release the COM port
					CommandStation.Instance.CloseCOMPort(false);

					if (!programmerInserted)
					{
						MessageBox.Show("DR5088 did not enter FW update mode within 10 seconds\n\nDisconnect and re-connect the DR5088 from and to USB\n\nand try Firmware Update again.", "DR5088", MessageBoxButtons.OK,
								MessageBoxIcon.Stop);
						this.updateFirmware_Button.Enabled = true;
						return false;
					}
				}
				FWUpdateSuccess = false;
				Process updater = new Process();
				string progPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\prog\";
				updater.StartInfo.FileName = progPath + @"avrdude.exe";
				updater.StartInfo.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);
				updater.StartInfo.Arguments = @"-p x128a3u -c flip2 -q -e -V -Uapplication:w:prog\DR5088.hex:i -Ueeprom:w:prog\DR5088.eep.hex:i -E reset";
				updater.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
				updater.StartInfo.CreateNoWindow = true;
				updater.StartInfo.RedirectStandardOutput = true;
				updater.StartInfo.RedirectStandardError = true;
				updater.StartInfo.UseShellExecute = false;
				// Process_Data writes the updater's lines to the status box: they arrive on the GUI thread.
				updater.SynchronizingObject = this;
				if (updater.Start())
				{
					updater.PriorityClass = ProcessPriorityClass.Idle;
					DateTime startTime = DateTime.UtcNow;
					// signal firmware updater started
					CommandStation.Instance.Log("[FWU] Firmware Update started\n");
					// tell process data received routine that we are in silent mode
					this.isSilentUpdate = silent;
					// Handlers must be attached before BeginOutputReadLine/BeginErrorReadLine, or
					// early lines are lost.
					updater.ErrorDataReceived += new DataReceivedEventHandler(this.Process_ErrorDataReceived);
					updater.OutputDataReceived += new DataReceivedEventHandler(this.Process_OutputDataReceived);
					updater.BeginOutputReadLine();
					updater.BeginErrorReadLine();
					updater.PriorityClass = ProcessPriorityClass.AboveNormal;

					while (!updater.HasExited)
					{
						// On the GUI thread in interactive mode, messages are pumped instead of
						// blocking. Otherwise the loop waits in 1 s slices. After 60 s the updater
						// is killed and false is returned.
						if (!silent && !this.InvokeRequired) Application.DoEvents(); // timeout doesn't work for OnError/OnOutput events
						else updater.WaitForExit(1000);
						if ((DateTime.UtcNow - startTime).TotalSeconds > 60)
						{
							if (!updater.HasExited) updater.Kill();
							MessageBox.Show("Update took too long ( more than 60 seconds ), \n\nterminated " + updater.StartInfo.FileName, "DR5088", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							updater.ErrorDataReceived -= new DataReceivedEventHandler(this.Process_ErrorDataReceived);
							updater.OutputDataReceived -= new DataReceivedEventHandler(this.Process_OutputDataReceived);
							this.updateFirmware_Button.Enabled = true;
							this.isSilentUpdate = false;
							return false;
						}
					}
					// Cleared before the result is handled, so later output is not treated as
					// silent.
					this.isSilentUpdate = false;

					// signal firmware updater finished
					if (updater.ExitCode != 0)
					{
						TopMost = false;
						CommandStation.Instance.Log("[FWU] Firmware Update failed (" + updater.ExitCode + ") !\n");
						if (!silent)
						{
							this.programUpdateStatus.Text += "Firmware Update failed !";
							MessageBox.Show(Resources.FIRMWARE_UPDATE_FAIL, "DR5088", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						}
					}
					else
					{
						if (!silent)
						{
							// select end of update status
							this.programUpdateStatus.Text += "Firmware Update successfull !";
							this.programUpdateStatus.SelectionStart = this.programUpdateStatus.Text.Length;
							this.programUpdateStatus.SelectionLength = 0;
							this.programUpdateStatus.ScrollToCaret();
						}
						CommandStation.Instance.Log("[FWU] Firmware Update successfull !\n");
						// DoLoadCombo reads this when the unit reappears and imports exportFile,
						// if one exists. It then clears the flag.
						FWUpdateSuccess = true;
					}
				}
				else MessageBox.Show("Could not start updater:\n\n" + updater.StartInfo.FileName, "DR5088", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else MessageBox.Show(Resources.COULD_NOT_COMMUNICATE + " DR5088@" + CommandStation.Instance.COMPortName, "DR5088",
					MessageBoxButtons.OK, MessageBoxIcon.Stop);
			this.updateFirmware_Button.Enabled = true;
			return FWUpdateSuccess;
		}

		/// <summary>
		/// Data received is processed here.
		/// </summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="s">data from the updater</param>
		private void Process_Data(string sender, string s)
		{
			// "avrdude.exe:" is 12 characters; Substring(13) also drops the following space, e.g.
			// "avrdude.exe: writing" becomes "writing". A bare prefix is replaced, e.g.
			// "avrdude.exe done" becomes "Programming done".
			if (s.ToLower().StartsWith("avrdude.exe:")) s = s.Substring(13);
			else if (s.ToLower().StartsWith("avrdude.exe")) s = "Programming" + s.Substring(11);
            CommandStation.Instance.Log("[FWU] " + s);
			if (!isSilentUpdate)
			{
				this.programUpdateStatus.Text += s + "\r\n";
				this.programUpdateStatus.Refresh();
				this.programUpdateStatus.SelectionStart = this.programUpdateStatus.Text.Length;
				this.programUpdateStatus.SelectionLength = 0;
				this.programUpdateStatus.ScrollToCaret();
				this.programUpdateStatus.Refresh();
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Processes error data.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void Process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
		{
			// Null Data marks the end of the stream.
			if ((e == null) || (e.Data == null)) return;
			Process_Data("[ERR]", e.Data);
		}

		/// <summary>
		/// Processes output data.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
		{
			if ((e == null) || (e.Data == null)) return;
			Process_Data("[OUT]", e.Data);
		}

		/// <summary>
		/// Start firmware update.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void updateFirmware_Button_Click(object sender, EventArgs e)
		{
			this.UpdateFirmware();
		}

		/// <summary>
		/// Perform a factory reset.
		/// </summary>
		/// <param name="silent">no messagebox</param>
		/// <returns>if not silent and user confirms reset</returns>
		public bool FactoryReset(bool silent = false)
		{
			if (silent || MessageBox.Show(string.Format(Resources.SURE_TO_FACTORY_RESET, "DR5088"), "DR5088", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Sends the reset, waits 500 ms, then reloads the settings. Returns true whenever
				// the user confirmed or silent was set.
				CommandStation.Instance.WriteCOMPort("DR.U:R:" + CommandStation.Instance.SerialNumber, "[DEM]");
				CommandStation.Delay(500);
				CommandStation.Instance.LoadFromDR5000();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Handles <see cref="Control.Click" /> event of the <see cref="System.Windows.Forms.Button" /> <see cref="factoryReset" />.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void factoryReset_Click(object sender, EventArgs e)
		{
			this.FactoryReset();
		}

		private void USB_Props_Activated(object sender, EventArgs e)
		{
			// Re-evaluated on every activation, so the update is offered only on a USB connection.
			this.updateFirmware_Button.Enabled = CommandStation.Instance.ConnectVia == CommandStation.ConnectionVia.USB;
		}

		/// <summary>
		/// Close and dispose the device watchers.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		public void USB_Props_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Watchers are stopped and disposed so that no WMI event reaches a closed form.
			if (this.insertWatcher != null)
			{
				this.insertWatcher.Stop();
				this.insertWatcher.Dispose();
				this.insertWatcher = null;
			}
			if (this.removeWatcher != null)
			{
				this.removeWatcher.Stop();
				this.removeWatcher.Dispose();
				this.removeWatcher = null;
			}
		}
	}
}
