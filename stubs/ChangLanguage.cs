// Stands in for WinClass.ChangLanguage, which re-applies a form's designer resources for a culture.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace WinClass
{
    public static class ChangLanguage
    {
        /// <summary>
        /// Applies ComponentResourceManager(owner) for the culture to root ("$this" for a form),
        /// every child control and every ToolStrip item, as the designer does. A type without
        /// designer resources (no resx) has nothing to apply.
        /// </summary>
        public static void SetLang(string culture, Control root, Type owner)
        {
            if (Array.IndexOf(owner.Assembly.GetManifestResourceNames(), owner.FullName + ".resources") < 0)
                return;
            ComponentResourceManager resources = new ComponentResourceManager(owner);
            CultureInfo ci = new CultureInfo(culture);
            resources.ApplyResources(root, root is Form ? "$this" : root.Name, ci);
            ApplyChildren(resources, root, ci);
        }

        private static void ApplyChildren(ComponentResourceManager resources, Control parent, CultureInfo ci)
        {
            foreach (Control c in parent.Controls)
            {
                resources.ApplyResources(c, c.Name, ci);
                ApplyChildren(resources, c, ci);
            }
            ToolStrip strip = parent as ToolStrip;
            if (strip != null)
                ApplyItems(resources, strip.Items, ci);
        }

        private static void ApplyItems(ComponentResourceManager resources, ToolStripItemCollection items, CultureInfo ci)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name, ci);
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                    ApplyItems(resources, dropDown.DropDownItems, ci);
            }
        }
    }
}
