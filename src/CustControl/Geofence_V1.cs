/*
 * Edits one geofence record and converts it between UI state and a byte layout: 4-byte flag word,
 * name length byte, name bytes, optional 8 time bytes, optional 3 speed bytes, point count byte, 8
 * bytes per point, optional 4-byte radius. Set parses received bytes into the public fields and
 * controls, while Get and GetbyFile rebuild the bytes from those fields plus the current name and
 * checkbox values. The map button opens a map form with the stored points as decimal strings and
 * stores this control in Program.PublicObj, and SetGeofence replaces Points, point_num and radius
 * from such a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using GPSLog.Resources;
using Message = GPSLog.Resources.Message;
using GPSLog.Map;

namespace GPSLog.CustControl
{
    public partial class Geofence_V1 : UserControl
    {
        public int id;
        /// <summary>
        /// Bit flags: bit 0 time_on, bit 1 speed_on, bit 3 in_alarm, bit 5 out_alarm, bit 6
        /// unicode; Set unpacks them and Get packs them back.
        /// </summary>
        public int property;
        /// <summary>
        /// Length of the encoded name in bytes, not characters, so a UTF-16 name counts two per
        /// character.
        /// </summary>
        public Byte zoneName_len;
        public String zoneName;

        /// <summary>
        /// Written and read with BitConverter in host order, unlike property, which is swapped to
        /// network order.
        /// </summary>
        public int start_time;
        public int stop_time;

        /// <summary>
        /// 速限值
        /// </summary>
        public Int16 speed_limit;

        /// <summary>
        /// 超速持续时间
        /// </summary>
        public Byte over_speed_time;

        /// <summary>
        /// Serialized as the count byte; kept apart from Points.Count and set by Set, SetGeofence
        /// and Clear.
        /// </summary>
        public int point_num;

        /// <summary>
        /// Coordinates stored as integers scaled by 1,000,000, as btnMap_Click and SetGeofence
        /// convert them.
        /// </summary>
        public List<point> Points = new List<point>();

        /// <summary>
        /// 半径
        /// </summary>
        public int radius;

        /// <summary>
        /// These flags mirror the bits of property; time_on and speed_on only change through Set or
        /// direct assignment, never through the controls.
        /// </summary>
        public bool time_on = false;
        public bool speed_on = false;
        public bool in_alarm = false;
        public bool out_alarm = false;
        public bool unicode = false;

        public Geofence_V1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// btnMap_Click parses this title with int.Parse, so it must hold a number or the map
        /// button throws.
        /// </summary>
        public void SetText(string text)
        {
            grpGeofence.Text = text;
        }

        /// <summary>
        /// Reads fields in layout order with the running offset i; the optional blocks shift
        /// everything after them.
        /// </summary>
        public void Set(Byte[] data)
        {
            int i = 0;

            // The flag word arrives in network byte order and is swapped to host order before the
            // bits are tested.
            property = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(data, 0));
            time_on = Convert.ToBoolean(property & 0x1);
            speed_on = Convert.ToBoolean((property >> 1) & 0x1);
            in_alarm = Convert.ToBoolean((property >> 3) & 0x1);
            out_alarm = Convert.ToBoolean((property >> 5) & 0x1);
            unicode = Convert.ToBoolean((property >> 6) & 0x1);

            zoneName_len = data[4];
            if (unicode)
            {
                zoneName = Encoding.Unicode.GetString(data, 5, zoneName_len);
            }
            else
            {
                zoneName = Encoding.ASCII.GetString(data, 5, zoneName_len);
            }

            // Example: a 6-byte name puts i at 11, past 4 flag bytes, 1 length byte and the name.
            i = 5 + zoneName_len;

            if (time_on)
            {
                start_time = BitConverter.ToInt32(data, i);
                stop_time = BitConverter.ToInt32(data, i + 4);

                i += 8;
            }

            if (speed_on)
            {
                speed_limit = BitConverter.ToInt16(data, i);
                over_speed_time = data[i + 2];
                i += 3;
            }

            point_num = Convert.ToInt32(data[i]);
            // One point means a circle: count byte at i, X at i+1, Y at i+5, so the radius follows
            // at i+9 and is read only if bytes remain there.
            if (point_num == 1)
            {
                if (data.Length > i + 9)
                {
                    radius = BitConverter.ToInt32(data, i + 9);
                }

                cmbShape.SelectedIndex = 0;

            }
            else
            {
                cmbShape.SelectedIndex = 1;
            }
            // The shape is fixed once loaded from data; Clear re-enables the combo.
            cmbShape.Enabled = false;

            // Each point takes 8 bytes after the count byte; points are appended to Points as they
            // are read.
            for (int x = 0; x < point_num; x++)
            {
                point p = new point();
                p.X = BitConverter.ToInt32(data, x * 8 + i + 1);
                p.Y = BitConverter.ToInt32(data, x * 8 + i + 5);

                Points.Add(p);
            }

            txtName.Text = zoneName;
            chkEnter.Checked = in_alarm;
            chkLeave.Checked = out_alarm;
        }

        /// <summary>
        /// The empty name case matters: the detection loop then never runs and unicode keeps its
        /// previous value.
        /// </summary>
        public List<Byte> Get()
        {
            List<Byte> setting = new List<Byte>();

            in_alarm = chkEnter.Checked;
            out_alarm = chkLeave.Checked;
            zoneName = txtName.Text;
            #region 计算flag
            // Any character in 0x4E00–0x9FBB switches the whole name to UTF-16; otherwise ASCII is
            // used.
            char[] c = zoneName.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if ((c[i] >= 0x4E00) && (c[i] <= 0x9FBB))
                {
                    unicode = true;
                    break;
                }
                else
                {
                    unicode = false;
                }
            }

            // Example: time_on and in_alarm set, the rest clear, gives 1 + 8 = 9.
            property = Convert.ToInt32(time_on);
            property += Convert.ToInt32(speed_on) << 1;

            property += Convert.ToInt32(in_alarm) << 3;

            property += Convert.ToInt32(out_alarm) << 5;

            property += Convert.ToInt32(unicode) << 6;

            setting.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(property)));

            if (unicode)
            {
                // Three CJK characters give 6; Convert.ToByte throws OverflowException above 255.
                zoneName_len = Convert.ToByte(zoneName.Length * 2);
            }
            else
            {
                zoneName_len = Convert.ToByte(zoneName.Length);
            }
            setting.Add(zoneName_len);

            if (unicode)
            {
                setting.AddRange(Encoding.Unicode.GetBytes(zoneName));
            }
            else
            {
                setting.AddRange(Encoding.ASCII.GetBytes(zoneName));
            }

            #endregion

            if (time_on)
            {
                setting.AddRange(BitConverter.GetBytes(start_time));
                setting.AddRange(BitConverter.GetBytes(stop_time));
            }

            if (speed_on)
            {
                setting.AddRange(BitConverter.GetBytes(speed_limit));
                setting.Add(over_speed_time);
            }

            // The count comes from point_num, not Points.Count, so the two must agree for the
            // layout to parse back.
            setting.Add(Convert.ToByte(point_num));
            foreach (point p in Points)
            {
                setting.AddRange(BitConverter.GetBytes(p.X));
                setting.AddRange(BitConverter.GetBytes(p.Y));
            }

            // A radius is written only when positive, matching the circle case that Set reads
            // after a single point.
            if (radius > 0)
            {
                setting.AddRange(BitConverter.GetBytes(radius));
            }

            return setting;

        }

        /// <summary>
        /// Same layout as Get, but an empty name yields an empty list and leaves flags and length
        /// unchanged.
        /// </summary>
        public List<Byte> GetbyFile()
        {
            List<Byte> setting = new List<Byte>();

            in_alarm = chkEnter.Checked;
            out_alarm = chkLeave.Checked;
            zoneName = txtName.Text;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                return setting;
            }
            #region 计算flag
            char[] c = zoneName.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if ((c[i] >= 0x4E00) && (c[i] <= 0x9FBB))
                {
                    unicode = true;
                    break;
                }
                else
                {
                    unicode = false;
                }
            }

            property = Convert.ToInt32(time_on);
            property += Convert.ToInt32(speed_on) << 1;

            property += Convert.ToInt32(in_alarm) << 3;

            property += Convert.ToInt32(out_alarm) << 5;

            property += Convert.ToInt32(unicode) << 6;

            setting.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(property)));

            if (unicode)
            {
                zoneName_len = Convert.ToByte(zoneName.Length * 2);
            }
            else
            {
                zoneName_len = Convert.ToByte(zoneName.Length);
            }
            setting.Add(zoneName_len);

            if (unicode)
            {
                setting.AddRange(Encoding.Unicode.GetBytes(zoneName));
            }
            else
            {
                setting.AddRange(Encoding.ASCII.GetBytes(zoneName));
            }

            #endregion

            if (time_on)
            {
                setting.AddRange(BitConverter.GetBytes(start_time));
                setting.AddRange(BitConverter.GetBytes(stop_time));
            }

            if (speed_on)
            {
                setting.AddRange(BitConverter.GetBytes(speed_limit));
                setting.Add(over_speed_time);
            }

            setting.Add(Convert.ToByte(point_num));
            foreach (point p in Points)
            {
                setting.AddRange(BitConverter.GetBytes(p.X));
                setting.AddRange(BitConverter.GetBytes(p.Y));
            }

            if (radius > 0)
            {
                setting.AddRange(BitConverter.GetBytes(radius));
            }

            return setting;

        }

        /// <summary>
        /// Disables both buttons until a shape is chosen again, which cmbShape_SelectedIndexChanged
        /// handles.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            Clear();
            btnDel.Enabled = false;
            btnMap.Enabled = false;
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            // Example circle: X 121500000, Y 25040000, radius 300 becomes "121.5,25.04,300";
            // polygon points are joined as "x,y|" with a trailing bar.
            string points = "";
            EnumToolType tooltype;
            if (cmbShape.SelectedIndex == 0)
            {
                tooltype = EnumToolType.GeoFence_InOutAlarm;
                if (Points.Count > 0)
                {
                    points = (Convert.ToDecimal(Points[0].X) / 1000000).ToString() + "," + (Convert.ToDecimal(Points[0].Y) / 1000000).ToString() + "," + radius.ToString();
                }
            }
            else
            {
                tooltype = EnumToolType.GeoFence_Polygon;
                foreach (point p in Points)
                {
                    points += (Convert.ToDecimal(p.X) / 1000000).ToString() + "," + (Convert.ToDecimal(p.Y) / 1000000).ToString() + "|";
                }
            }

            int i = int.Parse(grpGeofence.Text);
            Program.g_frmGeoFence = new FrmMapInChrome(points);
            Program.g_frmGeoFence._tooltype = tooltype;
            Program.g_frmGeoFence._text = WinFormResource.SetGeoFence + " " + i.ToString();
            Program.g_frmGeoFence.Show(Program.g_frmCommon);
            // Stores this control in Program.PublicObj after the map form is shown.
            Program.PublicObj = this;

        }

        /// <summary>
        /// A bar anywhere selects the polygon form; otherwise the string must be "x,y,radius" for a
        /// circle.
        /// </summary>
        public void SetGeofence(string points)
        {
            Points.Clear();
            if (points.Contains("|"))
            {
                string[] ps = points.Split((char)'|');
                foreach (string p in ps)
                {
                    point pt = new point();
                    // Decimal degrees scale by 1,000,000; Convert.ToInt32 throws if the product is
                    // outside the int range.
                    pt.X = Convert.ToInt32(decimal.Parse(p.Split(',')[0]) * 1000000);
                    pt.Y = Convert.ToInt32(decimal.Parse(p.Split(',')[1]) * 1000000);
                    Points.Add(pt);
                }

                // Every piece between bars counts as a point, and radius is zeroed so Get writes
                // no radius bytes.
                point_num = ps.Count();
                radius = 0;
            }
            else
            {
                string[] _p = points.Split(',');
                point pt = new point();
                pt.X = Convert.ToInt32(decimal.Parse(_p[0]) * 1000000);
                pt.Y = Convert.ToInt32(decimal.Parse(_p[1]) * 1000000);
                Points.Add(pt);
                radius = Convert.ToInt32(_p[2]);
                point_num = 1;
            }
        }

        /// <summary>
        /// Setting SelectedIndex to -1 does not re-enable the buttons, because the change handler
        /// acts only on indexes of zero or more.
        /// </summary>
        public void Clear()
        {
            chkEnter.Checked = false;
            chkLeave.Checked = false;
            point_num = 0;
            cmbShape.SelectedIndex = -1;
            cmbShape.Enabled = true;
            txtName.Text = "";
        }

        public void ShowWarning()
        {
            errorProvider1.Clear();
            errorProvider1.SetError(txtName, Message.GeofenceNameEmpty);
        }

        private void Geofence_V1_Load(object sender, EventArgs e)
        {

        }

        private void cmbShape_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbShape.SelectedIndex >= 0)
            {
                btnMap.Enabled = true;
                btnDel.Enabled = true;
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace, char 8, clears any shown error.
            if (e.KeyChar == 8)
            {
                errorProvider1.Clear();
            }

            // Control keys pass through without the length check.
            if (char.IsControl(e.KeyChar))
            {

            }
            else
            {
                // Bytes of the selected text, which the keystroke replaces, are subtracted from
                // the new total.
                int n = Encoding.GetEncoding(950).GetByteCount(txtName.SelectedText);
                // The key is appended to the end of the text wherever the caret is, which is
                // enough for a byte count.
                string tempText = txtName.Text + e.KeyChar.ToString();
                char[] c = tempText.ToCharArray();
                for (int i = 0; i < c.Length; i++)
                {
                    if ((c[i] >= 0x4E00) && (c[i] <= 0x9FBB))
                    {
                        unicode = true;
                        break;
                    }
                    else
                    {
                        unicode = false;
                    }
                }
                int byteCount = 0;
                if (unicode)
                {
                    byteCount = Encoding.Unicode.GetByteCount(tempText) - n;
                }
                else
                {
                    byteCount = Encoding.ASCII.GetByteCount(tempText) - n;
                }

                // Accepts 1 to 31 bytes: at most 31 ASCII characters or 15 CJK characters, since
                // 16 CJK characters reach 32 bytes and the key is swallowed.
                if (byteCount > 0 && byteCount < 32)
                {
                    errorProvider1.Clear();
                }
                else
                {
                    errorProvider1.Clear();
                    errorProvider1.SetError(txtName, Message.GeofenceNameCharacterLimit);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Holds one coordinate pair as scaled integers; X is written before Y in the byte layout.
        /// </summary>
        public class point
        {
            private int x;
            /// <summary>
            /// 经度
            /// </summary>
            public int X
            {
                get { return x; }
                set { x = value; }
            }

            private int y;
            /// <summary>
            /// 纬度
            /// </summary>
            public int Y
            {
                get { return y; }
                set { y = value; }
            }
        }

    }
}
