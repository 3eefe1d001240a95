/*
 * A Windows Forms user control that turns a byte buffer into combo boxes for one serial port and,
 * optionally, four extension ports, and turns the user's choices back into bytes with the same
 * layout. Set parses the buffer block by block. Each block is a 4-byte bit mask of offered device
 * types, one byte naming the selected type, and one 13-byte record per offered type, stored in
 * lists whose order follows each type combo's items. Picking a type fills a settings combo with
 * the settings that type's record allows, picking a setting fills a value combo, and picking a
 * value writes it back into the record. Get, reached through the Value property, writes the lists
 * out in the same order, and RepetitionA78 limits how often one device type may appear across the
 * four extension ports.
 */
namespace GPSLog.CustControl
{
    using GPSLog.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds a main row and four extension rows on one panel. Each row is a type combo, a settings
    /// combo and a value combo whose names differ only by "Type", "set" or "SetValue", and the
    /// lookups by name depend on that.
    /// </summary>
    public class A78_V1 : UserControl
    {
        /// <summary>
        /// Holds the last buffer passed in or produced. The Value getter replaces it with a fresh
        /// Get result on every read, so a read through Value always reflects the controls.
        /// </summary>
        private byte[] _Value;
        internal ComboBox cmb1SerialPortset;
        internal ComboBox cmb1SerialPortset1;
        internal ComboBox cmb1SerialPortset2;
        internal ComboBox cmb1SerialPortset3;
        internal ComboBox cmb1SerialPortset4;
        internal ComboBox cmb1SerialPortSetValue;
        internal ComboBox cmb1SerialPortSetValue1;
        internal ComboBox cmb1SerialPortSetValue2;
        internal ComboBox cmb1SerialPortSetValue3;
        internal ComboBox cmb1SerialPortSetValue4;
        internal ComboBox cmb1SerialPortType;
        internal ComboBox cmb1SerialPortType1;
        internal ComboBox cmb1SerialPortType2;
        internal ComboBox cmb1SerialPortType3;
        internal ComboBox cmb1SerialPortType4;
        private IContainer components = null;
        /// <summary>
        /// One record per item of cmb1SerialPortType, in the same order, so that combo's
        /// SelectedIndex indexes straight into this list.
        /// </summary>
        private List<UsartPropertyST_NEW> newPortSet1 = new List<UsartPropertyST_NEW>();
        /// <summary>
        /// Maps each setting key 0 to 6 to its display name. The key is also the index into a
        /// record's Enabled array and the case number in the switches that write values back.
        /// </summary>
        private Dictionary<int, string> newSerialPortSetInfo = new Dictionary<int, string>();
        private Panel pnlA78Extend1;
        /// <summary>
        /// Record lists for extension ports 1 to 4. Each one follows the item order of
        /// cmb1SerialPortType1 to cmb1SerialPortType4 in turn.
        /// </summary>
        private List<UsartPropertyST_NEW> A78Port1Set1 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port1Set2 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port1Set3 = new List<UsartPropertyST_NEW>();
        private List<UsartPropertyST_NEW> A78Port1Set4 = new List<UsartPropertyST_NEW>();
        private Label lbl1A781;
        private Label lbl1A782;
        private Label lbl1A783;
        private Label lbl1A784;
        private Label lbl1SerialPort;
        private Label lbl1SerialPortset;
        private Label lbl1SerialPortset1;
        private Label lbl1SerialPortset2;
        private Label lbl1SerialPortset3;
        private Label lbl1SerialPortset4;

        /// <summary>
        /// Builds the controls, then registers the seven setting names. The keys must stay 0 to 6
        /// in this order because Enabled[i] and the switch cases use the same numbering.
        /// </summary>
        public A78_V1()
        {
            this.InitializeComponent();
            this.newSerialPortSetInfo.Add(0, WinFormResource.BaudRate);
            this.newSerialPortSetInfo.Add(1, WinFormResource.StopBit);
            this.newSerialPortSetInfo.Add(2, WinFormResource.ParityBit);
            this.newSerialPortSetInfo.Add(3, WinFormResource.DataBit);
            this.newSerialPortSetInfo.Add(4, WinFormResource.FlowControl);
            this.newSerialPortSetInfo.Add(5, WinFormResource.NumberPer);
            this.newSerialPortSetInfo.Add(6, WinFormResource.NumberRangePer);
        }

        /// <summary>
        /// Reverses newSerialPortSetInfo by a linear search over its seven pairs. An unknown name
        /// gives -1, which matches no case in the callers' switches, so nothing is written.
        /// </summary>
        private int getSetKey(string name)
        {
            foreach (KeyValuePair<int, string> pair in this.newSerialPortSetInfo)
            {
                if (pair.Value == name)
                {
                    return pair.Key;
                }
            }
            return -1;
        }

        /// <summary>
        /// Counts how many other extension ports (every position except index) show the same device
        /// text as the port at index. It fails as soon as that count exceeds the Number_Range of
        /// the port's selected record, or when the range is 0 or 1, and reports the device text
        /// through cantsupportType. Example: ports 1 and 2 show the same type with range 2; for
        /// port 1 the count reaches 1, which is not above 2, so it passes. With range 1 the first
        /// match fails at once.
        /// </summary>
        private bool getExtendRepetitionA78(UsartPropertyST_NEW portset, string[] deviceType, out string cantsupportType, int index)
        {
            int num = 0;
            int number_Range = portset.Number_Range;
            // An out parameter must be assigned on every path, including the one that passes.
            cantsupportType = null;
            for (int i = 0; i < deviceType.Length; i++)
            {
                if (i != index)
                {
                    if (deviceType[index] == deviceType[i])
                    {
                        num++;
                        if (((num > number_Range) || (number_Range == 0)) || (number_Range == 1))
                        {
                            cantsupportType = deviceType[index];
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the four extension type choices together. The device texts are collected once,
        /// then each port is checked against its own selected record. The || chain stops at the
        /// first port that fails, so the message names that port's device type.
        /// </summary>
        public bool RepetitionA78(ComboBox cmb1, ComboBox cmb2, ComboBox cmb3, ComboBox cmb4)
        {
            string[] deviceType = new string[] { cmb1.Text, cmb2.Text, cmb3.Text, cmb4.Text };
            string cantsupportType = "";
            // When none of the four ports has a selection there is nothing to compare, so the
            // check passes.
            if (((cmb1.SelectedIndex < 0) && (cmb2.SelectedIndex < 0)) && ((cmb3.SelectedIndex < 0) && (cmb4.SelectedIndex < 0)))
            {
                return true;
            }
            if ((((!this.getExtendRepetitionA78(this.A78Port1Set1[cmb1.SelectedIndex], deviceType, out cantsupportType, 0) || !this.getExtendRepetitionA78(this.A78Port1Set2[cmb2.SelectedIndex], deviceType, out cantsupportType, 1)) || !this.getExtendRepetitionA78(this.A78Port1Set3[cmb3.SelectedIndex], deviceType, out cantsupportType, 2)) || !this.getExtendRepetitionA78(this.A78Port1Set4[cmb4.SelectedIndex], deviceType, out cantsupportType, 3)))
            {
                // Shows a warning built from two resource strings around the rejected device text,
                // then returns false so the caller can stop.
                MessageBox.Show(GPSLog.Resources.Message.DeviceType + cantsupportType + GPSLog.Resources.Message.SupportExtendCountA78, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reading rebuilds the bytes from the current control state. Writing stores the buffer and
        /// repopulates every combo from it through Set.
        /// </summary>
        public byte[] Value
        {
            get
            {
                this._Value = this.Get();
                return this._Value;
            }
            set
            {
                this._Value = value;
                this.Set(this._Value);
            }
        }

        /// <summary>
        /// Writes the main block, then the four extension blocks, in the order Set reads them. Each
        /// block comes from addWriteA78Para, which copies the mask kept in the type combo's Tag.
        /// </summary>
        public byte[] Get()
        {
            List<byte> list = new List<byte>();
            // An unselected main combo writes nothing, so the result can be an empty array.
            if (this.cmb1SerialPortType.SelectedIndex >= 0)
            {
                list.AddRange(this.addWriteA78Para(this.newPortSet1, this.cmb1SerialPortType));
            }
            // The extension blocks are written only when extension port 1 has a selection, and
            // then all four are appended. This mirrors Set, which reads four consecutive extension
            // blocks.
            if (this.cmb1SerialPortType1.SelectedIndex >= 0)
            {
                list.AddRange(this.addWriteA78Para(this.A78Port1Set1, this.cmb1SerialPortType1));
                list.AddRange(this.addWriteA78Para(this.A78Port1Set2, this.cmb1SerialPortType2));
                list.AddRange(this.addWriteA78Para(this.A78Port1Set3, this.cmb1SerialPortType3));
                list.AddRange(this.addWriteA78Para(this.A78Port1Set4, this.cmb1SerialPortType4));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Expects a 4-byte type mask at offset 0, the selected type code at offset 4, then one
        /// 13-byte record per set mask bit starting at offset 5. The mask decides which type names
        /// are listed, and the records are read into newPortSet1 in list order. When the list
        /// offers A78 peripherals, four more blocks with the same layout follow and are parsed one
        /// after another. The main selection is applied last.
        /// </summary>
        public void Set(byte[] data)
        {
            int index = 0;
            byte[] srcArray = new byte[0];
            // Shows the panel and the main row. The extension rows keep their visibility until the
            // type handler decides it.
            this.pnlA78Extend1.Visible = true;
            this.cmb1SerialPortType.Visible = true;
            this.lbl1SerialPort.Visible = true;
            this.cmb1SerialPortset.Visible = true;
            this.lbl1SerialPortset.Visible = true;
            this.cmb1SerialPortSetValue.Visible = true;
            // Reads the mask in machine byte order, the same order BitConverter.GetBytes uses when
            // Get writes it back. The mask is also kept in Tag because Get copies it out of Tag
            // unchanged.
            int num2 = BitConverter.ToInt32(data, 0);
            this.cmb1SerialPortType.Tag = num2;
            this.cmb1SerialPortType.Items.Clear();
            // Bits 0 to 14 are tested in ascending order and each set bit adds one name, so item i
            // belongs to the i-th set bit. Example: mask 0x201 has bits 0 and 9 set, giving two
            // items, RS232 then A78 peripherals.
            if ((num2 & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A83_RS232);
            }
            if (((num2 >> 1) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.HANDSET);
            }
            if (((num2 >> 2) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.LEDSCREEN);
            }
            if (((num2 >> 3) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A21);
            }
            if (((num2 >> 4) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.RFID);
            }
            if (((num2 >> 5) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.GARMIN);
            }
            if (((num2 >> 6) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.LLS);
            }
            if (((num2 >> 7) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.Customized);
            }
            if (((num2 >> 8) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.Ultrasonic);
            }
            if (((num2 >> 9) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A78Peripherals);
            }
            if (((num2 >> 10) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A79);
            }
            if (((num2 >> 11) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.MagneticCardReaderThailand);
            }
            if (((num2 >> 12) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A82);
            }
            if (((num2 >> 13) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A83_RS485);
            }
            if (((num2 >> 14) & 1) == 1)
            {
                this.cmb1SerialPortType.Items.Add(WinFormResource.A81);
            }
            // Cleared so that records from an earlier Set cannot remain behind the new item list.
            this.newPortSet1.Clear();
            // Record i spans offsets 5+13i to 17+13i. It holds the type byte, two capability
            // bytes, a 4-byte baud rate, then stop bit, parity, data bits, flow control, number
            // and number range. With two items the records end at offset 30.
            for (int i = 0; i < this.cmb1SerialPortType.Items.Count; i++)
            {
                UsartPropertyST_NEW item = new UsartPropertyST_NEW();
                this.newPortSet1.Add(item);
                item.DeviceType = data[(i * 13) + 5];
                item.ROM_Usart_Property = data[(i * 13) + 6];
                item.PC_Usart_Property = data[(i * 13) + 7];
                // For each of the seven settings j, Enabled[j] becomes 1 when only ROM bit j is
                // set and 2 when both ROM and PC bits j are set; otherwise it stays 0. A 0 hides
                // the setting, 1 shows it read-only and 2 makes it editable.
                for (int j = 0; j < 7; j++)
                {
                    if ((((item.ROM_Usart_Property >> j) & 1) == 1) && (((item.PC_Usart_Property >> j) & 1) == 0))
                    {
                        item.Enabled[j] = 1;
                    }
                    else if ((((item.ROM_Usart_Property >> j) & 1) == 1) && (((item.PC_Usart_Property >> j) & 1) == 1))
                    {
                        item.Enabled[j] = 2;
                    }
                }
                // The baud rate takes four bytes, which is why the next field sits at record
                // offset 12.
                item.Baud = BitConverter.ToInt32(data, (i * 13) + 8);
                item.StopBit = data[(i * 13) + 12];
                item.Parity = data[(i * 13) + 13];
                item.ByteSize = data[(i * 13) + 14];
                item.FlowControl = data[(i * 13) + 15];
                item.Number = data[(i * 13) + 0x10];
                item.Number_Range = data[(i * 13) + 0x11];
                // The four extension blocks are parsed at the position where the main list
                // contains the A78 peripherals entry.
                if (this.cmb1SerialPortType.Items[i] == WinFormResource.A78Peripherals)
                {
                    // The main block is 5 header bytes plus 13 bytes per listed type, so with two
                    // items the first extension block starts at offset 31. subBytes cuts the rest
                    // of the buffer from there.
                    index = (this.cmb1SerialPortType.Items.Count * 13) + 5;
                    srcArray = Program.subBytes(data, index, data.Length - index);
                    this.getA78ExtendPara(srcArray, this.cmb1SerialPortType1, this.A78Port1Set1, this.pnlA78Extend1);
                    // Each extension block's length depends on its own mask, so the cut for the
                    // next block uses the item count the previous call just produced. Example: an
                    // extension mask with three types takes 5 + 3*13 = 44 bytes.
                    index = (this.cmb1SerialPortType1.Items.Count * 13) + 5;
                    srcArray = Program.subBytes(srcArray, index, srcArray.Length - index);
                    this.getA78ExtendPara(srcArray, this.cmb1SerialPortType2, this.A78Port1Set2, this.pnlA78Extend1);
                    index = (this.cmb1SerialPortType2.Items.Count * 13) + 5;
                    srcArray = Program.subBytes(srcArray, index, srcArray.Length - index);
                    this.getA78ExtendPara(srcArray, this.cmb1SerialPortType3, this.A78Port1Set3, this.pnlA78Extend1);
                    index = (this.cmb1SerialPortType3.Items.Count * 13) + 5;
                    srcArray = Program.subBytes(srcArray, index, srcArray.Length - index);
                    this.getA78ExtendPara(srcArray, this.cmb1SerialPortType4, this.A78Port1Set4, this.pnlA78Extend1);
                }
            }
            // Stores the record list on the settings combo. The main-row handlers read newPortSet1
            // directly.
            this.cmb1SerialPortset.Tag = this.newPortSet1;
            // This must come last: setting SelectedIndex raises the type handler, which reads
            // newPortSet1 at that index, so the records must already exist.
            this.selectPer(data[4], this.cmb1SerialPortType);
        }

        /// <summary>
        /// Parses one extension block with the same layout as the main block, fills the given combo
        /// and record list, then selects the type named by byte 4. Bit 7 is listed as Reserve here,
        /// whereas the main combo lists Customized; selectPer and addWriteA78Para treat both as
        /// code 7.
        /// </summary>
        private void getA78ExtendPara(byte[] data, ComboBox cmb, List<UsartPropertyST_NEW> portSet, Panel pnl)
        {
            int num = BitConverter.ToInt32(data, 0);
            cmb.Tag = num;
            cmb.Items.Clear();
            if ((num & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A83_RS232);
            }
            if (((num >> 1) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.HANDSET);
            }
            if (((num >> 2) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.LEDSCREEN);
            }
            if (((num >> 3) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A21);
            }
            if (((num >> 4) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.RFID);
            }
            if (((num >> 5) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.GARMIN);
            }
            if (((num >> 6) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.LLS);
            }
            if (((num >> 7) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.Reserve);
            }
            if (((num >> 8) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.Ultrasonic);
            }
            if (((num >> 9) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A78Peripherals);
            }
            if (((num >> 10) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A79);
            }
            if (((num >> 11) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.MagneticCardReaderThailand);
            }
            if (((num >> 12) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A82);
            }
            if (((num >> 13) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A83_RS485);
            }
            if (((num >> 14) & 1) == 1)
            {
                cmb.Items.Add(WinFormResource.A81);
            }
            portSet.Clear();
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                UsartPropertyST_NEW item = new UsartPropertyST_NEW();
                portSet.Add(item);
                item.DeviceType = data[(i * 13) + 5];
                item.ROM_Usart_Property = data[(i * 13) + 6];
                item.PC_Usart_Property = data[(i * 13) + 7];
                for (int j = 0; j < 7; j++)
                {
                    if ((((item.ROM_Usart_Property >> j) & 1) == 1) && (((item.PC_Usart_Property >> j) & 1) == 0))
                    {
                        item.Enabled[j] = 1;
                    }
                    else if ((((item.ROM_Usart_Property >> j) & 1) == 1) && (((item.PC_Usart_Property >> j) & 1) == 1))
                    {
                        item.Enabled[j] = 2;
                    }
                }
                item.Baud = BitConverter.ToInt32(data, (i * 13) + 8);
                item.StopBit = data[(i * 13) + 12];
                item.Parity = data[(i * 13) + 13];
                item.ByteSize = data[(i * 13) + 14];
                item.FlowControl = data[(i * 13) + 15];
                item.Number = data[(i * 13) + 0x10];
                item.Number_Range = data[(i * 13) + 0x11];
            }
            // Finds the row's settings combo by rewriting the name, for example
            // cmb1SerialPortType2 becomes cmb1SerialPortset2. The panel's Controls indexer looks
            // the control up by that name.
            ComboBox box = pnl.Controls[cmb.Name.Replace("Type", "set")] as ComboBox;
            box.Tag = portSet;
            // Runs after portSet is filled because the selection raises the row's type handler,
            // which indexes into that list.
            this.selectPer(data[4], cmb);
        }

        /// <summary>
        /// Turns a type code into a selection. The code equals the bit position of that type in the
        /// mask, so code 9 selects A78 peripherals. FindString matches by prefix and returns -1
        /// when no item matches, which clears the selection. Codes above 14 leave the selection
        /// unchanged.
        /// </summary>
        private void selectPer(byte b, ComboBox box)
        {
            switch (b)
            {
                case 0:
                    box.SelectedIndex = box.FindString(WinFormResource.A83_RS232);
                    break;

                case 1:
                    box.SelectedIndex = box.FindString(WinFormResource.HANDSET);
                    break;

                case 2:
                    box.SelectedIndex = box.FindString(WinFormResource.LEDSCREEN);
                    break;

                case 3:
                    box.SelectedIndex = box.FindString(WinFormResource.A21);
                    break;

                case 4:
                    box.SelectedIndex = box.FindString(WinFormResource.RFID);
                    break;

                case 5:
                    box.SelectedIndex = box.FindString(WinFormResource.GARMIN);
                    break;

                case 6:
                    box.SelectedIndex = box.FindString(WinFormResource.LLS);
                    break;

                case 7:
                    // Code 7 has different text per combo: Customized on the main combo and
                    // Reserve on the extension combos, matching the names added in Set and
                    // getA78ExtendPara.
                    box.SelectedIndex = (box == this.cmb1SerialPortType) ? box.FindString(WinFormResource.Customized) : box.FindString(WinFormResource.Reserve);
                    break;

                case 8:
                    box.SelectedIndex = box.FindString(WinFormResource.Ultrasonic);
                    break;

                case 9:
                    box.SelectedIndex = box.FindString(WinFormResource.A78Peripherals);
                    break;

                case 10:
                    box.SelectedIndex = box.FindString(WinFormResource.A79);
                    break;

                case 11:
                    box.SelectedIndex = box.FindString(WinFormResource.MagneticCardReaderThailand);
                    break;

                case 12:
                    box.SelectedIndex = box.FindString(WinFormResource.A82);
                    break;

                case 13:
                    box.SelectedIndex = box.FindString(WinFormResource.A83_RS485);
                    break;

                case 14:
                    box.SelectedIndex = box.FindString(WinFormResource.A81);
                    break;
            }
        }

        /// <summary>
        /// Builds one block: the 4-byte mask copied from cmb.Tag, a one-byte code for the shown
        /// type, then 13 bytes per record in the field order Set reads. Example: two records give 4
        /// + 1 + 26 = 31 bytes.
        /// </summary>
        private byte[] addWriteA78Para(List<UsartPropertyST_NEW> portset, ComboBox cmb)
        {
            List<byte> list = new List<byte>();
            list.AddRange(BitConverter.GetBytes(Convert.ToInt32(cmb.Tag)));
            // This chain is the reverse of selectPer, so a code read by Set and written back
            // unchanged produces the same byte.
            if (cmb.Text == WinFormResource.A83_RS232)
            {
                list.Add(0);
            }
            else if (cmb.Text == WinFormResource.HANDSET)
            {
                list.Add(1);
            }
            else if (cmb.Text == WinFormResource.LEDSCREEN)
            {
                list.Add(2);
            }
            else if (cmb.Text == WinFormResource.A21)
            {
                list.Add(3);
            }
            else if (cmb.Text == WinFormResource.RFID)
            {
                list.Add(4);
            }
            else if (cmb.Text == WinFormResource.GARMIN)
            {
                list.Add(5);
            }
            else if (cmb.Text == WinFormResource.LLS)
            {
                list.Add(6);
            }
            else if ((cmb.Text == WinFormResource.Reserve) || (cmb.Text == WinFormResource.Customized))
            {
                list.Add(7);
            }
            else if (cmb.Text == WinFormResource.Ultrasonic)
            {
                list.Add(8);
            }
            else if (cmb.Text == WinFormResource.A78Peripherals)
            {
                list.Add(9);
            }
            else if (cmb.Text == WinFormResource.A79)
            {
                list.Add(10);
            }
            else if (cmb.Text == WinFormResource.MagneticCardReaderThailand)
            {
                list.Add(11);
            }
            else if (cmb.Text == WinFormResource.A82)
            {
                list.Add(12);
            }
            else if (cmb.Text == WinFormResource.A83_RS485)
            {
                list.Add(13);
            }
            else if (cmb.Text == WinFormResource.A81)
            {
                list.Add(14);
            }
            // Every record in the list is written, not only the selected one, so the block keeps
            // one record per mask bit, as Set expects.
            foreach (UsartPropertyST_NEW nst_new in portset)
            {
                list.Add(nst_new.DeviceType);
                list.Add(nst_new.ROM_Usart_Property);
                list.Add(nst_new.PC_Usart_Property);
                // Four bytes in machine byte order, matching BitConverter.ToInt32 in Set.
                list.AddRange(BitConverter.GetBytes(nst_new.Baud));
                list.Add(nst_new.StopBit);
                list.Add(nst_new.Parity);
                list.Add(nst_new.ByteSize);
                list.Add(nst_new.FlowControl);
                list.Add(nst_new.Number);
                list.Add(nst_new.Number_Range);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Fills an extension row's value combo when the user picks a setting in that row's
        /// settings combo. The record comes from portset at the row's type selection. The value
        /// combo gets the choices for that setting, is disabled for read-only settings and enabled
        /// for editable ones, and is preselected from the record.
        /// </summary>
        private void cmbPortset(Panel pnl, object sender, List<UsartPropertyST_NEW> portset)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                // For example, cmb1SerialPortset3 becomes cmb1SerialPortSetValue3; this lookup
                // depends on the names assigned in InitializeComponent.
                ComboBox box2 = pnl.Controls[box.Name.Replace("set", "SetValue")] as ComboBox;
                box2.Items.Clear();
                ComboBox box3 = null;
                UsartPropertyST_NEW ust_new = null;
                // Every branch rewrites the name the same way, so the type combo found is always
                // the one in the sender's row.
                if (box.Name.Contains("1"))
                {
                    box3 = pnl.Controls[box.Name.Replace("set", "Type")] as ComboBox;
                    ust_new = portset[box3.SelectedIndex];
                }
                else if (box.Name.Contains("2"))
                {
                    box3 = pnl.Controls[box.Name.Replace("set", "Type")] as ComboBox;
                    ust_new = portset[box3.SelectedIndex];
                }
                else if (box.Name.Contains("3"))
                {
                    box3 = pnl.Controls[box.Name.Replace("set", "Type")] as ComboBox;
                    ust_new = portset[box3.SelectedIndex];
                }
                else
                {
                    box3 = pnl.Controls[box.Name.Replace("set", "Type")] as ComboBox;
                    ust_new = portset[box3.SelectedIndex];
                }
                // Settings are matched by display text, not by index, because the list holds only
                // enabled settings and its positions can differ from the keys.
                if (box.Text == WinFormResource.BaudRate)
                {
                    // The ten rates, in decimal: 1200, 2400, 4800, 7200, 9600, 14400, 19200,
                    // 38400, 57600 and 115200.
                    box2.Items.Add(0x4b0);
                    box2.Items.Add(0x960);
                    box2.Items.Add(0x12c0);
                    box2.Items.Add(0x1c20);
                    box2.Items.Add(0x2580);
                    box2.Items.Add(0x3840);
                    box2.Items.Add(0x4b00);
                    box2.Items.Add(0x9600);
                    box2.Items.Add(0xe100);
                    box2.Items.Add(0x1c200);
                    // Enabled 1 means read-only and 2 means editable. A 0 would leave the control
                    // as it is, but a setting with 0 is never listed, so that case does not reach
                    // here.
                    if (ust_new.Enabled[0] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[0] == 2)
                    {
                        box2.Enabled = true;
                    }
                    // Setting Text on a drop-down list selects the item with the same text. That
                    // raises the value handler, which writes the same value back, so the record
                    // stays unchanged.
                    box2.Text = ust_new.Baud.ToString();
                }
                else if (box.Text == WinFormResource.StopBit)
                {
                    box2.Items.Add(0.5);
                    box2.Items.Add(1);
                    box2.Items.Add(1.5);
                    box2.Items.Add(2);
                    if (ust_new.Enabled[1] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[1] == 2)
                    {
                        box2.Enabled = true;
                    }
                    // Stop bits are stored in tenths: 5 shows as 0.5, 10 as 1, 15 as 1.5 and 20 as
                    // 2.
                    box2.Text = (ust_new.StopBit / 10M).ToString();
                }
                else if (box.Text == WinFormResource.ParityBit)
                {
                    box2.Items.Add("None");
                    box2.Items.Add("Odd");
                    box2.Items.Add("Even");
                    if (ust_new.Enabled[2] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[2] == 2)
                    {
                        box2.Enabled = true;
                    }
                    // The stored byte is the item index: 0 None, 1 Odd, 2 Even.
                    box2.SelectedIndex = ust_new.Parity;
                }
                else if (box.Text == WinFormResource.DataBit)
                {
                    box2.Items.Add(8);
                    box2.Items.Add(9);
                    if (ust_new.Enabled[3] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[3] == 2)
                    {
                        box2.Enabled = true;
                    }
                    // Data bits are stored as the plain number, so 8 or 9 selects the matching
                    // item.
                    box2.Text = ust_new.ByteSize.ToString();
                }
                else if (box.Text == WinFormResource.FlowControl)
                {
                    box2.Items.Add("None");
                    box2.Items.Add("CTS");
                    box2.Items.Add("RTS");
                    if (ust_new.Enabled[4] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[4] == 2)
                    {
                        box2.Enabled = true;
                    }
                    // The stored byte is the item index: 0 None, 1 CTS, 2 RTS.
                    box2.SelectedIndex = ust_new.FlowControl;
                }
                else if (box.Text == WinFormResource.NumberPer)
                {
                    box2.Items.Add("None");
                    // The choices run from None up to the record's range. With Number_Range 3 the
                    // list is None, 1, 2, 3, and Number then selects by index, where 0 is None.
                    for (int i = 1; i <= ust_new.Number_Range; i++)
                    {
                        box2.Items.Add(i);
                    }
                    if (ust_new.Enabled[5] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[5] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.SelectedIndex = ust_new.Number;
                }
                else if (box.Text == WinFormResource.NumberRangePer)
                {
                    box2.Items.Add("None");
                    box2.Items.Add("1");
                    box2.Items.Add("2");
                    box2.Items.Add("3");
                    box2.Items.Add("4");
                    if (ust_new.Enabled[6] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[6] == 2)
                    {
                        box2.Enabled = true;
                    }
                    // The range list is fixed at None and 1 to 4, and the stored byte is used as
                    // the index.
                    box2.SelectedIndex = ust_new.Number_Range;
                }
            }
        }

        /// <summary>
        /// Writes the chosen value back into the record for the current extension port. The case
        /// number is the key of newSerialPortSetInfo whose name the settings combo shows.
        /// </summary>
        private void cmbSetValue(Panel pnl, object sender, List<UsartPropertyST_NEW> portset)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                ComboBox box2;
                // Every branch performs the same rewrite, for example cmb1SerialPortSetValue4
                // becomes cmb1SerialPortType4, so the record index always comes from the sender's
                // own row.
                if (box.Name.Contains("1"))
                {
                    box2 = pnl.Controls[box.Name.Replace("SetValue", "Type")] as ComboBox;
                }
                else if (box.Name.Contains("2"))
                {
                    box2 = pnl.Controls[box.Name.Replace("SetValue", "Type")] as ComboBox;
                }
                else if (box.Name.Contains("3"))
                {
                    box2 = pnl.Controls[box.Name.Replace("SetValue", "Type")] as ComboBox;
                }
                else
                {
                    box2 = pnl.Controls[box.Name.Replace("SetValue", "Type")] as ComboBox;
                }
                // The row's settings combo tells which setting is being edited. getSetKey turns
                // its text back into the key used by the switch.
                ComboBox box3 = pnl.Controls[box.Name.Replace("SetValue", "set")] as ComboBox;
                switch (this.getSetKey(box3.Text))
                {
                    case 0:
                        portset[box2.SelectedIndex].Baud = int.Parse(box.Text);
                        break;

                    case 1:
                        // Converts the shown value back to tenths: "1.5" times 10 gives 15, the
                        // same encoding Set reads.
                        portset[box2.SelectedIndex].StopBit = Convert.ToByte(Convert.ToDecimal(box.Text) * 10M);
                        break;

                    case 2:
                        // The list order matches the stored codes, so the index is saved directly.
                        portset[box2.SelectedIndex].Parity = Convert.ToByte(box.SelectedIndex);
                        break;

                    case 3:
                        portset[box2.SelectedIndex].ByteSize = byte.Parse(box.Text);
                        break;

                    case 4:
                        portset[box2.SelectedIndex].FlowControl = Convert.ToByte(box.SelectedIndex);
                        break;

                    case 5:
                        // Index 0 is None, so the saved number equals the chosen position.
                        portset[box2.SelectedIndex].Number = Convert.ToByte(box.SelectedIndex);
                        break;

                    case 6:
                        portset[box2.SelectedIndex].Number_Range = Convert.ToByte(box.SelectedIndex);
                        break;
                }
            }
        }

        /// <summary>
        /// Handles a main type choice. It shows the four extension rows only when A78 peripherals
        /// is chosen, then lists every setting whose Enabled entry in that type's record is
        /// nonzero.
        /// </summary>
        private void cmb1SerialPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                if (box.SelectedItem == WinFormResource.A78Peripherals)
                {
                    this.lbl1A781.Visible = true;
                    this.lbl1A782.Visible = true;
                    this.lbl1A783.Visible = true;
                    this.lbl1A784.Visible = true;
                    this.cmb1SerialPortType1.Visible = true;
                    this.cmb1SerialPortType2.Visible = true;
                    this.cmb1SerialPortType3.Visible = true;
                    this.cmb1SerialPortType4.Visible = true;
                    this.lbl1SerialPortset1.Visible = true;
                    this.lbl1SerialPortset2.Visible = true;
                    this.lbl1SerialPortset3.Visible = true;
                    this.lbl1SerialPortset4.Visible = true;
                    this.cmb1SerialPortset1.Visible = true;
                    this.cmb1SerialPortset2.Visible = true;
                    this.cmb1SerialPortset3.Visible = true;
                    this.cmb1SerialPortset4.Visible = true;
                    this.cmb1SerialPortSetValue1.Visible = true;
                    this.cmb1SerialPortSetValue2.Visible = true;
                    this.cmb1SerialPortSetValue3.Visible = true;
                    this.cmb1SerialPortSetValue4.Visible = true;
                }
                else
                {
                    this.lbl1A781.Visible = false;
                    this.lbl1A782.Visible = false;
                    this.lbl1A783.Visible = false;
                    this.lbl1A784.Visible = false;
                    this.cmb1SerialPortType1.Visible = false;
                    this.cmb1SerialPortType2.Visible = false;
                    this.cmb1SerialPortType3.Visible = false;
                    this.cmb1SerialPortType4.Visible = false;
                    this.lbl1SerialPortset1.Visible = false;
                    this.lbl1SerialPortset2.Visible = false;
                    this.lbl1SerialPortset3.Visible = false;
                    this.lbl1SerialPortset4.Visible = false;
                    this.cmb1SerialPortset1.Visible = false;
                    this.cmb1SerialPortset2.Visible = false;
                    this.cmb1SerialPortset3.Visible = false;
                    this.cmb1SerialPortset4.Visible = false;
                    this.cmb1SerialPortSetValue1.Visible = false;
                    this.cmb1SerialPortSetValue2.Visible = false;
                    this.cmb1SerialPortSetValue3.Visible = false;
                    this.cmb1SerialPortSetValue4.Visible = false;
                }
                // newPortSet1 follows this combo's item order, so SelectedIndex picks the record
                // of the chosen type.
                UsartPropertyST_NEW ust_new = this.newPortSet1[box.SelectedIndex];
                this.cmb1SerialPortset.Items.Clear();
                // Settings are added in key order and only when enabled. With Enabled
                // {2,0,1,0,0,0,0} the list is baud rate, then parity bit.
                for (int i = 0; i < ust_new.Enabled.Length; i++)
                {
                    if (ust_new.Enabled[i] != 0)
                    {
                        this.cmb1SerialPortset.Items.Add(this.newSerialPortSetInfo[i]);
                    }
                }
                // Selecting the first setting raises the settings handler, which fills the value
                // combo. When no settings are enabled, the row's settings and value controls are
                // hidden instead.
                if (this.cmb1SerialPortset.Items.Count > 0)
                {
                    this.cmb1SerialPortset.SelectedIndex = 0;
                    this.lbl1SerialPortset.Visible = true;
                    this.cmb1SerialPortset.Visible = true;
                    this.cmb1SerialPortSetValue.Visible = true;
                }
                else
                {
                    this.lbl1SerialPortset.Visible = false;
                    this.cmb1SerialPortset.Visible = false;
                    this.cmb1SerialPortSetValue.Visible = false;
                }
            }
        }

        /// <summary>
        /// Main-row counterpart of cmbPortset: fills the main value combo with the choices for the
        /// chosen setting, using the record at the main type selection.
        /// </summary>
        private void cmb1SerialPortset_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                // cmb1SerialPortset becomes cmb1SerialPortSetValue, the main row's value combo.
                ComboBox box2 = this.pnlA78Extend1.Controls[box.Name.Replace("set", "SetValue")] as ComboBox;
                box2.Items.Clear();
                ComboBox cmb1SerialPortType = this.cmb1SerialPortType;
                UsartPropertyST_NEW ust_new = this.newPortSet1[cmb1SerialPortType.SelectedIndex];
                if (box.Text == WinFormResource.BaudRate)
                {
                    box2.Items.Add(0x4b0);
                    box2.Items.Add(0x960);
                    box2.Items.Add(0x12c0);
                    box2.Items.Add(0x1c20);
                    box2.Items.Add(0x2580);
                    box2.Items.Add(0x3840);
                    box2.Items.Add(0x4b00);
                    box2.Items.Add(0x9600);
                    box2.Items.Add(0xe100);
                    box2.Items.Add(0x1c200);
                    if (ust_new.Enabled[0] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[0] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.Text = ust_new.Baud.ToString();
                }
                else if (box.Text == WinFormResource.StopBit)
                {
                    box2.Items.Add(0.5);
                    box2.Items.Add(1);
                    box2.Items.Add(1.5);
                    box2.Items.Add(2);
                    if (ust_new.Enabled[1] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[1] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.Text = (ust_new.StopBit / 10M).ToString();
                }
                else if (box.Text == WinFormResource.ParityBit)
                {
                    box2.Items.Add("None");
                    box2.Items.Add("Odd");
                    box2.Items.Add("Even");
                    if (ust_new.Enabled[2] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[2] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.SelectedIndex = ust_new.Parity;
                }
                else if (box.Text == WinFormResource.DataBit)
                {
                    box2.Items.Add(8);
                    box2.Items.Add(9);
                    if (ust_new.Enabled[3] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[3] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.Text = ust_new.ByteSize.ToString();
                }
                else if (box.Text == WinFormResource.FlowControl)
                {
                    box2.Items.Add("None");
                    box2.Items.Add("CTS");
                    box2.Items.Add("RTS");
                    if (ust_new.Enabled[4] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[4] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.SelectedIndex = ust_new.FlowControl;
                }
                else if (box.Text == WinFormResource.NumberPer)
                {
                    box2.Items.Add("None");
                    for (int i = 1; i <= ust_new.Number_Range; i++)
                    {
                        box2.Items.Add(i);
                    }
                    if (ust_new.Enabled[5] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[5] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.SelectedIndex = ust_new.Number;
                }
                else if (box.Text == WinFormResource.NumberRangePer)
                {
                    box2.Items.Add("None");
                    box2.Items.Add("1");
                    box2.Items.Add("2");
                    box2.Items.Add("3");
                    box2.Items.Add("4");
                    if (ust_new.Enabled[6] == 1)
                    {
                        box2.Enabled = false;
                    }
                    else if (ust_new.Enabled[6] == 2)
                    {
                        box2.Enabled = true;
                    }
                    box2.SelectedIndex = ust_new.Number_Range;
                }
            }
        }

        /// <summary>
        /// Main-row counterpart of cmbSetValue: maps the settings combo's text back to its key and
        /// stores the chosen value into the record of the selected main type.
        /// </summary>
        private void cmb1SerialPortSetValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                ComboBox box2 = this.cmb1SerialPortType;
                // cmb1SerialPortSetValue becomes cmb1SerialPortset, whose text names the setting
                // being edited.
                ComboBox box3 = this.pnlA78Extend1.Controls[box.Name.Replace("SetValue", "set")] as ComboBox;
                switch (this.getSetKey(box3.Text))
                {
                    case 0:
                        this.newPortSet1[box2.SelectedIndex].Baud = int.Parse(box.Text);
                        break;

                    case 1:
                        // "0.5" times 10 is stored as 5 and "2" as 20, matching the tenths
                        // encoding.
                        this.newPortSet1[box2.SelectedIndex].StopBit = Convert.ToByte(Convert.ToDecimal(box.Text) * 10M);
                        break;

                    case 2:
                        this.newPortSet1[box2.SelectedIndex].Parity = Convert.ToByte(box.SelectedIndex);
                        break;

                    case 3:
                        this.newPortSet1[box2.SelectedIndex].ByteSize = byte.Parse(box.Text);
                        break;

                    case 4:
                        this.newPortSet1[box2.SelectedIndex].FlowControl = Convert.ToByte(box.SelectedIndex);
                        break;

                    case 5:
                        this.newPortSet1[box2.SelectedIndex].Number = Convert.ToByte(box.SelectedIndex);
                        break;

                    case 6:
                        this.newPortSet1[box2.SelectedIndex].Number_Range = Convert.ToByte(box.SelectedIndex);
                        break;
                }
            }
        }

        /// <summary>
        /// Type handler for extension port 1. It rebuilds the port's settings list from the chosen
        /// record and shows or hides the row's settings controls; the handlers for ports 2, 3 and 4
        /// repeat this with their own lists and controls.
        /// </summary>
        private void cmb1SerialPortType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                UsartPropertyST_NEW ust_new = this.A78Port1Set1[box.SelectedIndex];
                this.cmb1SerialPortset1.Items.Clear();
                for (int i = 0; i < ust_new.Enabled.Length; i++)
                {
                    if (ust_new.Enabled[i] != 0)
                    {
                        this.cmb1SerialPortset1.Items.Add(this.newSerialPortSetInfo[i]);
                    }
                }
                // Selecting the first setting raises the row's settings handler, which fills its
                // value combo from the same record.
                if (this.cmb1SerialPortset1.Items.Count > 0)
                {
                    this.cmb1SerialPortset1.SelectedIndex = 0;
                    this.lbl1SerialPortset1.Visible = true;
                    this.cmb1SerialPortset1.Visible = true;
                    this.cmb1SerialPortSetValue1.Visible = true;
                }
                else
                {
                    this.lbl1SerialPortset1.Visible = false;
                    this.cmb1SerialPortset1.Visible = false;
                    this.cmb1SerialPortSetValue1.Visible = false;
                }
            }
        }

        /// <summary>
        /// The four extension rows share cmbPortset and cmbSetValue; each wrapper passes the panel
        /// and its own port's record list.
        /// </summary>
        private void cmb1SerialPortset1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbPortset(this.pnlA78Extend1, sender, this.A78Port1Set1);
        }

        private void cmb1SerialPortSetValue1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbSetValue(this.pnlA78Extend1, sender, this.A78Port1Set1);
        }

        private void cmb1SerialPortType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                UsartPropertyST_NEW ust_new = this.A78Port1Set3[box.SelectedIndex];
                this.cmb1SerialPortset3.Items.Clear();
                for (int i = 0; i < ust_new.Enabled.Length; i++)
                {
                    if (ust_new.Enabled[i] != 0)
                    {
                        this.cmb1SerialPortset3.Items.Add(this.newSerialPortSetInfo[i]);
                    }
                }
                if (this.cmb1SerialPortset3.Items.Count > 0)
                {
                    this.cmb1SerialPortset3.SelectedIndex = 0;
                    this.lbl1SerialPortset3.Visible = true;
                    this.cmb1SerialPortset3.Visible = true;
                    this.cmb1SerialPortSetValue3.Visible = true;
                }
                else
                {
                    this.lbl1SerialPortset3.Visible = false;
                    this.cmb1SerialPortset3.Visible = false;
                    this.cmb1SerialPortSetValue3.Visible = false;
                }
            }
        }

        private void cmb1SerialPortset3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbPortset(this.pnlA78Extend1, sender, this.A78Port1Set3);
        }

        private void cmb1SerialPortSetValue3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbSetValue(this.pnlA78Extend1, sender, this.A78Port1Set3);
        }

        private void cmb1SerialPortType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                UsartPropertyST_NEW ust_new = this.A78Port1Set2[box.SelectedIndex];
                this.cmb1SerialPortset2.Items.Clear();
                for (int i = 0; i < ust_new.Enabled.Length; i++)
                {
                    if (ust_new.Enabled[i] != 0)
                    {
                        this.cmb1SerialPortset2.Items.Add(this.newSerialPortSetInfo[i]);
                    }
                }
                if (this.cmb1SerialPortset2.Items.Count > 0)
                {
                    this.cmb1SerialPortset2.SelectedIndex = 0;
                    this.lbl1SerialPortset2.Visible = true;
                    this.cmb1SerialPortset2.Visible = true;
                    this.cmb1SerialPortSetValue2.Visible = true;
                }
                else
                {
                    this.lbl1SerialPortset2.Visible = false;
                    this.cmb1SerialPortset2.Visible = false;
                    this.cmb1SerialPortSetValue2.Visible = false;
                }
            }
        }

        private void cmb1SerialPortset2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbPortset(this.pnlA78Extend1, sender, this.A78Port1Set2);
        }

        private void cmb1SerialPortSetValue2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbSetValue(this.pnlA78Extend1, sender, this.A78Port1Set2);
        }

        private void cmb1SerialPortType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box.SelectedIndex >= 0)
            {
                UsartPropertyST_NEW ust_new = this.A78Port1Set4[box.SelectedIndex];
                this.cmb1SerialPortset4.Items.Clear();
                for (int i = 0; i < ust_new.Enabled.Length; i++)
                {
                    if (ust_new.Enabled[i] != 0)
                    {
                        this.cmb1SerialPortset4.Items.Add(this.newSerialPortSetInfo[i]);
                    }
                }
                if (this.cmb1SerialPortset4.Items.Count > 0)
                {
                    this.cmb1SerialPortset4.SelectedIndex = 0;
                    this.lbl1SerialPortset4.Visible = true;
                    this.cmb1SerialPortset4.Visible = true;
                    this.cmb1SerialPortSetValue4.Visible = true;
                }
                else
                {
                    this.lbl1SerialPortset4.Visible = false;
                    this.cmb1SerialPortset4.Visible = false;
                    this.cmb1SerialPortSetValue4.Visible = false;
                }
            }
        }

        private void cmb1SerialPortset4_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbPortset(this.pnlA78Extend1, sender, this.A78Port1Set4);
        }

        private void cmb1SerialPortSetValue4_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbSetValue(this.pnlA78Extend1, sender, this.A78Port1Set4);
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every control goes into pnlA78Extend1, which fills the user control,
        /// and the panel and every row start hidden until Set and the type handlers show them. The
        /// Name values set here are what the name-rewriting lookups rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlA78Extend1 = new Panel();
            this.lbl1A781 = new Label();
            this.cmb1SerialPortSetValue2 = new ComboBox();
            this.cmb1SerialPortSetValue = new ComboBox();
            this.lbl1A784 = new Label();
            this.cmb1SerialPortset = new ComboBox();
            this.cmb1SerialPortType1 = new ComboBox();
            this.lbl1SerialPortset = new Label();
            this.cmb1SerialPortSetValue3 = new ComboBox();
            this.cmb1SerialPortType = new ComboBox();
            this.cmb1SerialPortset2 = new ComboBox();
            this.lbl1SerialPort = new Label();
            this.cmb1SerialPortType4 = new ComboBox();
            this.lbl1SerialPortset1 = new Label();
            this.cmb1SerialPortset3 = new ComboBox();
            this.lbl1SerialPortset2 = new Label();
            this.lbl1SerialPortset4 = new Label();
            this.cmb1SerialPortset1 = new ComboBox();
            this.lbl1SerialPortset3 = new Label();
            this.cmb1SerialPortType2 = new ComboBox();
            this.cmb1SerialPortset4 = new ComboBox();
            this.cmb1SerialPortSetValue1 = new ComboBox();
            this.cmb1SerialPortType3 = new ComboBox();
            this.lbl1A782 = new Label();
            this.cmb1SerialPortSetValue4 = new ComboBox();
            this.lbl1A783 = new Label();
            this.pnlA78Extend1.SuspendLayout();
            base.SuspendLayout();
            this.pnlA78Extend1.AutoScroll = true;
            this.pnlA78Extend1.Controls.Add(this.lbl1A781);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortSetValue2);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortSetValue);
            this.pnlA78Extend1.Controls.Add(this.lbl1A784);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortset);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortType1);
            this.pnlA78Extend1.Controls.Add(this.lbl1SerialPortset);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortSetValue3);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortType);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortset2);
            this.pnlA78Extend1.Controls.Add(this.lbl1SerialPort);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortType4);
            this.pnlA78Extend1.Controls.Add(this.lbl1SerialPortset1);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortset3);
            this.pnlA78Extend1.Controls.Add(this.lbl1SerialPortset2);
            this.pnlA78Extend1.Controls.Add(this.lbl1SerialPortset4);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortset1);
            this.pnlA78Extend1.Controls.Add(this.lbl1SerialPortset3);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortType2);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortset4);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortSetValue1);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortType3);
            this.pnlA78Extend1.Controls.Add(this.lbl1A782);
            this.pnlA78Extend1.Controls.Add(this.cmb1SerialPortSetValue4);
            this.pnlA78Extend1.Controls.Add(this.lbl1A783);
            this.pnlA78Extend1.Dock = DockStyle.Fill;
            this.pnlA78Extend1.Location = new Point(0, 0);
            this.pnlA78Extend1.Name = "pnlA78Extend1";
            this.pnlA78Extend1.Size = new Size(0x3fc, 100);
            this.pnlA78Extend1.TabIndex = 0x20;
            this.pnlA78Extend1.Visible = false;
            this.lbl1A781.AutoSize = true;
            this.lbl1A781.ImeMode = ImeMode.NoControl;
            this.lbl1A781.Location = new Point(9, 0x29);
            this.lbl1A781.Name = "lbl1A781";
            this.lbl1A781.Size = new Size(0x3c, 15);
            this.lbl1A781.TabIndex = 30;
            this.lbl1A781.Text = "RS232(1)";
            this.lbl1A781.Visible = false;
            this.cmb1SerialPortSetValue2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortSetValue2.FormattingEnabled = true;
            this.cmb1SerialPortSetValue2.Location = new Point(0x188, 0x44);
            this.cmb1SerialPortSetValue2.Name = "cmb1SerialPortSetValue2";
            this.cmb1SerialPortSetValue2.Size = new Size(0x5a, 0x17);
            this.cmb1SerialPortSetValue2.TabIndex = 0x3e;
            this.cmb1SerialPortSetValue2.Visible = false;
            this.cmb1SerialPortSetValue2.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortSetValue2_SelectedIndexChanged);
            this.cmb1SerialPortSetValue.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortSetValue.FormattingEnabled = true;
            this.cmb1SerialPortSetValue.Location = new Point(0x188, 9);
            this.cmb1SerialPortSetValue.Name = "cmb1SerialPortSetValue";
            this.cmb1SerialPortSetValue.Size = new Size(0x5a, 0x17);
            this.cmb1SerialPortSetValue.TabIndex = 40;
            this.cmb1SerialPortSetValue.Visible = false;
            this.cmb1SerialPortSetValue.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortSetValue_SelectedIndexChanged);
            this.lbl1A784.AutoSize = true;
            this.lbl1A784.ImeMode = ImeMode.NoControl;
            this.lbl1A784.Location = new Point(0x203, 70);
            this.lbl1A784.Name = "lbl1A784";
            this.lbl1A784.Size = new Size(60, 15);
            this.lbl1A784.TabIndex = 0x35;
            this.lbl1A784.Text = "RS485(4)";
            this.lbl1A784.Visible = false;
            this.cmb1SerialPortset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortset.FormattingEnabled = true;
            this.cmb1SerialPortset.Location = new Point(0x12c, 9);
            this.cmb1SerialPortset.Name = "cmb1SerialPortset";
            this.cmb1SerialPortset.Size = new Size(90, 0x17);
            this.cmb1SerialPortset.TabIndex = 0x26;
            this.cmb1SerialPortset.Visible = false;
            this.cmb1SerialPortset.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortset_SelectedIndexChanged);
            this.cmb1SerialPortType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortType1.FormattingEnabled = true;
            this.cmb1SerialPortType1.Location = new Point(0x57, 0x26);
            this.cmb1SerialPortType1.Name = "cmb1SerialPortType1";
            this.cmb1SerialPortType1.Size = new Size(0x9a, 0x17);
            this.cmb1SerialPortType1.TabIndex = 0x20;
            this.cmb1SerialPortType1.Visible = false;
            this.cmb1SerialPortType1.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortType1_SelectedIndexChanged);
            this.lbl1SerialPortset.ImeMode = ImeMode.NoControl;
            this.lbl1SerialPortset.Location = new Point(0xf7, 12);
            this.lbl1SerialPortset.Name = "lbl1SerialPortset";
            this.lbl1SerialPortset.Size = new Size(0x36, 0x12);
            this.lbl1SerialPortset.TabIndex = 0x25;
            this.lbl1SerialPortset.Text = "Setting";
            this.lbl1SerialPortset.Visible = false;
            this.cmb1SerialPortSetValue3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortSetValue3.FormattingEnabled = true;
            this.cmb1SerialPortSetValue3.Location = new Point(0x38d, 0x26);
            this.cmb1SerialPortSetValue3.Name = "cmb1SerialPortSetValue3";
            this.cmb1SerialPortSetValue3.Size = new Size(0x5a, 0x17);
            this.cmb1SerialPortSetValue3.TabIndex = 0x34;
            this.cmb1SerialPortSetValue3.Visible = false;
            this.cmb1SerialPortSetValue3.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortSetValue3_SelectedIndexChanged);
            this.cmb1SerialPortType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortType.FormattingEnabled = true;
            this.cmb1SerialPortType.Location = new Point(0x57, 9);
            this.cmb1SerialPortType.Name = "cmb1SerialPortType";
            this.cmb1SerialPortType.Size = new Size(0x9a, 0x17);
            this.cmb1SerialPortType.TabIndex = 0x21;
            this.cmb1SerialPortType.Visible = false;
            this.cmb1SerialPortType.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortType_SelectedIndexChanged);
            this.cmb1SerialPortset2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortset2.FormattingEnabled = true;
            this.cmb1SerialPortset2.Location = new Point(0x12c, 0x44);
            this.cmb1SerialPortset2.Name = "cmb1SerialPortset2";
            this.cmb1SerialPortset2.Size = new Size(90, 0x17);
            this.cmb1SerialPortset2.TabIndex = 0x3d;
            this.cmb1SerialPortset2.Visible = false;
            this.cmb1SerialPortset2.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortset2_SelectedIndexChanged);
            this.lbl1SerialPort.AutoSize = true;
            this.lbl1SerialPort.ImeMode = ImeMode.NoControl;
            this.lbl1SerialPort.Location = new Point(9, 12);
            this.lbl1SerialPort.Name = "lbl1SerialPort";
            this.lbl1SerialPort.Size = new Size(0x47, 15);
            this.lbl1SerialPort.TabIndex = 0x1f;
            this.lbl1SerialPort.Text = "RS232 EXT";
            this.lbl1SerialPort.Visible = false;
            this.cmb1SerialPortType4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortType4.FormattingEnabled = true;
            this.cmb1SerialPortType4.Location = new Point(592, 0x43);
            this.cmb1SerialPortType4.Name = "cmb1SerialPortType4";
            this.cmb1SerialPortType4.Size = new Size(0x9a, 0x17);
            this.cmb1SerialPortType4.TabIndex = 0x36;
            this.cmb1SerialPortType4.Visible = false;
            this.cmb1SerialPortType4.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortType4_SelectedIndexChanged);
            this.lbl1SerialPortset1.ImeMode = ImeMode.NoControl;
            this.lbl1SerialPortset1.Location = new Point(0xf7, 0x29);
            this.lbl1SerialPortset1.Name = "lbl1SerialPortset1";
            this.lbl1SerialPortset1.Size = new Size(0x35, 0x12);
            this.lbl1SerialPortset1.TabIndex = 0x22;
            this.lbl1SerialPortset1.Text = "Setting";
            this.lbl1SerialPortset1.Visible = false;
            this.cmb1SerialPortset3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortset3.FormattingEnabled = true;
            this.cmb1SerialPortset3.Location = new Point(0x32b, 0x26);
            this.cmb1SerialPortset3.Name = "cmb1SerialPortset3";
            this.cmb1SerialPortset3.Size = new Size(90, 0x17);
            this.cmb1SerialPortset3.TabIndex = 0x33;
            this.cmb1SerialPortset3.Visible = false;
            this.cmb1SerialPortset3.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortset3_SelectedIndexChanged);
            this.lbl1SerialPortset2.ImeMode = ImeMode.NoControl;
            this.lbl1SerialPortset2.Location = new Point(0xf7, 71);
            this.lbl1SerialPortset2.Name = "lbl1SerialPortset2";
            this.lbl1SerialPortset2.Size = new Size(0x36, 0x12);
            this.lbl1SerialPortset2.TabIndex = 60;
            this.lbl1SerialPortset2.Text = "Setting";
            this.lbl1SerialPortset2.Visible = false;
            this.lbl1SerialPortset4.AutoSize = true;
            this.lbl1SerialPortset4.ImeMode = ImeMode.NoControl;
            this.lbl1SerialPortset4.Location = new Point(0x2f0, 70);
            this.lbl1SerialPortset4.Name = "lbl1SerialPortset4";
            this.lbl1SerialPortset4.Size = new Size(0x2d, 15);
            this.lbl1SerialPortset4.TabIndex = 0x37;
            this.lbl1SerialPortset4.Text = "Setting";
            this.lbl1SerialPortset4.Visible = false;
            this.cmb1SerialPortset1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortset1.FormattingEnabled = true;
            this.cmb1SerialPortset1.Location = new Point(0x12c, 0x26);
            this.cmb1SerialPortset1.Name = "cmb1SerialPortset1";
            this.cmb1SerialPortset1.Size = new Size(90, 0x17);
            this.cmb1SerialPortset1.TabIndex = 0x23;
            this.cmb1SerialPortset1.Visible = false;
            this.cmb1SerialPortset1.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortset1_SelectedIndexChanged);
            this.lbl1SerialPortset3.AutoSize = true;
            this.lbl1SerialPortset3.ImeMode = ImeMode.NoControl;
            this.lbl1SerialPortset3.Location = new Point(0x2f0, 0x29);
            this.lbl1SerialPortset3.Name = "lbl1SerialPortset3";
            this.lbl1SerialPortset3.Size = new Size(0x2d, 15);
            this.lbl1SerialPortset3.TabIndex = 50;
            this.lbl1SerialPortset3.Text = "Setting";
            this.lbl1SerialPortset3.Visible = false;
            this.cmb1SerialPortType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortType2.FormattingEnabled = true;
            this.cmb1SerialPortType2.Location = new Point(0x57, 0x44);
            this.cmb1SerialPortType2.Name = "cmb1SerialPortType2";
            this.cmb1SerialPortType2.Size = new Size(0x9a, 0x17);
            this.cmb1SerialPortType2.TabIndex = 0x3b;
            this.cmb1SerialPortType2.Visible = false;
            this.cmb1SerialPortType2.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortType2_SelectedIndexChanged);
            this.cmb1SerialPortset4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortset4.FormattingEnabled = true;
            this.cmb1SerialPortset4.Location = new Point(0x32b, 0x43);
            this.cmb1SerialPortset4.Name = "cmb1SerialPortset4";
            this.cmb1SerialPortset4.Size = new Size(90, 0x17);
            this.cmb1SerialPortset4.TabIndex = 0x38;
            this.cmb1SerialPortset4.Visible = false;
            this.cmb1SerialPortset4.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortset4_SelectedIndexChanged);
            this.cmb1SerialPortSetValue1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortSetValue1.FormattingEnabled = true;
            this.cmb1SerialPortSetValue1.Location = new Point(0x188, 0x26);
            this.cmb1SerialPortSetValue1.Name = "cmb1SerialPortSetValue1";
            this.cmb1SerialPortSetValue1.Size = new Size(0x5a, 0x17);
            this.cmb1SerialPortSetValue1.TabIndex = 0x27;
            this.cmb1SerialPortSetValue1.Visible = false;
            this.cmb1SerialPortSetValue1.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortSetValue1_SelectedIndexChanged);
            this.cmb1SerialPortType3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortType3.FormattingEnabled = true;
            this.cmb1SerialPortType3.Location = new Point(592, 0x26);
            this.cmb1SerialPortType3.Name = "cmb1SerialPortType3";
            this.cmb1SerialPortType3.Size = new Size(0x9a, 0x17);
            this.cmb1SerialPortType3.TabIndex = 0x31;
            this.cmb1SerialPortType3.Visible = false;
            this.cmb1SerialPortType3.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortType3_SelectedIndexChanged);
            this.lbl1A782.AutoSize = true;
            this.lbl1A782.ImeMode = ImeMode.NoControl;
            this.lbl1A782.Location = new Point(9, 71);
            this.lbl1A782.Name = "lbl1A782";
            this.lbl1A782.Size = new Size(60, 15);
            this.lbl1A782.TabIndex = 0x3a;
            this.lbl1A782.Text = "RS232(2)";
            this.lbl1A782.Visible = false;
            this.cmb1SerialPortSetValue4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb1SerialPortSetValue4.FormattingEnabled = true;
            this.cmb1SerialPortSetValue4.Location = new Point(0x38d, 0x43);
            this.cmb1SerialPortSetValue4.Name = "cmb1SerialPortSetValue4";
            this.cmb1SerialPortSetValue4.Size = new Size(0x5a, 0x17);
            this.cmb1SerialPortSetValue4.TabIndex = 0x39;
            this.cmb1SerialPortSetValue4.Visible = false;
            this.cmb1SerialPortSetValue4.SelectedIndexChanged += new EventHandler(this.cmb1SerialPortSetValue4_SelectedIndexChanged);
            this.lbl1A783.AutoSize = true;
            this.lbl1A783.ImeMode = ImeMode.NoControl;
            this.lbl1A783.Location = new Point(0x203, 0x29);
            this.lbl1A783.Name = "lbl1A783";
            this.lbl1A783.Size = new Size(60, 15);
            this.lbl1A783.TabIndex = 0x30;
            this.lbl1A783.Text = "RS232(3)";
            this.lbl1A783.Visible = false;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.pnlA78Extend1);
            this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "A78_V1";
            base.Size = new Size(0x3fc, 100);
            this.pnlA78Extend1.ResumeLayout(false);
            this.pnlA78Extend1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// One offered device type's serial settings, read from or written to one 13-byte record.
        /// </summary>
        private class UsartPropertyST_NEW
        {
            /// <summary>
            /// Holds one state per setting key: 0 hidden, 1 read-only, 2 editable. Each record gets
            /// its own array, filled from the two capability bytes in Set.
            /// </summary>
            private int[] enabled = new int[7];

            public byte DeviceType { get; set; }

            public byte ROM_Usart_Property { get; set; }

            /// <summary>
            /// Per-setting bits that, together with the ROM bits, decide each Enabled entry in Set.
            /// </summary>
            public byte PC_Usart_Property { get; set; }

            public int Baud { get; set; }

            /// <summary>
            /// Stored in tenths, so 15 means 1.5 stop bits.
            /// </summary>
            public byte StopBit { get; set; }

            public byte Parity { get; set; }

            public byte ByteSize { get; set; }

            public byte FlowControl { get; set; }

            public byte Number { get; set; }

            /// <summary>
            /// Bounds the number choices offered for this record, and RepetitionA78 uses it as the
            /// limit on how many other extension ports may repeat the type.
            /// </summary>
            public byte Number_Range { get; set; }

            public int[] Enabled
            {
                get => this.enabled;
                set => this.enabled = value;
            }
        }
    }
}
