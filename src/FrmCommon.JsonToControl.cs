/*
 * Restores one saved setting into a form: given a root control, a target name, a type tag and a
 * string value, it walks the control tree recursively and writes the parsed value into each
 * control with that name. NumericUpDown and the two custom byte-array controls are matched at any
 * depth, while every other type is matched only on controls without children. Parse errors
 * propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GPSLog.CustControl;

namespace GPSLog
{
    public partial class FrmCommon : Form
    {
        private void JsonToControl(Control C, String Name, String Type, String Value)
        {
            // These checks come before the recursion branch, so these composite controls are set
            // as a whole instead of being descended into.
            if (C.Name == Name && Type == "NumericUpDown")
            {
                (C as NumericUpDown).Value = decimal.Parse(Value);
            }
            else if (C.Name == Name && Type == "CustControl.Geofence_V1")
            {
                Geofence_V1 geo = (C as Geofence_V1);

                // An empty value clears the geofence, while an empty value for A78_V1 leaves that
                // control unchanged.
                if (Value == "")
                { geo.Clear(); return; }

                List<byte> snap = new List<byte>();
                // The value is comma-separated decimal bytes, e.g. "10,255,3" gives {10,255,3}. An
                // entry above 255 throws OverflowException, and a blank entry from a trailing
                // comma throws FormatException.
                foreach (string num in Value.Split(','))
                {
                    string num2 = num;
                    snap.Add(Convert.ToByte(num2));
                }
                geo.Set(snap.ToArray());
            }
            else if (C.Name == Name && Type == "CustControl.A78_V1")
            {
                A78_V1 A78 = (C as A78_V1);

                if (Value == "")
                    return;

                List<byte> snap = new List<byte>();
                foreach (string num in Value.Split(','))
                {
                    string num2 = num;
                    snap.Add(Convert.ToByte(num2));
                }
                A78.Set(snap.ToArray());
            }
            else if (C.Controls.Count > 0)
            {
                // Every child is visited and the walk never stops early, so all matching controls
                // in the subtree are set.
                foreach (Control c in C.Controls)
                {
                    JsonToControl(c, Name, Type, Value);
                }
            }
            else
            {
                // A container with children always goes to the recursion branch, so it is never
                // set itself.
                if (C.Name == Name)
                {
                    if (Type == "TextBox")
                    {
                        (C as TextBox).Text = Value;
                    }
                    else if (Type == "LatLongTextBox")
                    {
                        (C as LatLongTextBox).Text = Value;
                    }
                    else if (Type == "CheckBox")
                    {
                        (C as CheckBox).Checked = bool.Parse(Value);
                    }
                    else if (Type == "RadioButton")
                    {
                        (C as RadioButton).Checked = bool.Parse(Value);
                    }
                    else if (Type == "ComboBox")
                    {
                        (C as ComboBox).Text = Value;
                    }
                    else if (Type == "MyComboBox")
                    {
                        (C as MyComboBox).Text = Value;
                    }
                    else if (Type == "TrackBar")
                    {
                        (C as TrackBar).Value = int.Parse(Value);
                    }
                    else if (Type == "DateTimePicker")
                    {
                        (C as DateTimePicker).Value = DateTime.Parse(Value);
                    }
                    else if (Type == "CheckedListBox")
                    {
                        String[] chk = Value.Split(',');
                        // Entries map to items by index, e.g. "true,false" for two items. Fewer
                        // entries than items throws IndexOutOfRangeException, and extra entries
                        // are ignored.
                        for (int j = 0; j < (C as CheckedListBox).Items.Count; j++)
                        {
                            (C as CheckedListBox).SetItemChecked(j, bool.Parse(chk[j]));
                        }
                    }
                }
            }
            
        }
    }
}
