// Stands in for Sunisoft.IrisSkin.SkinEngine, a window-skinning library. It only keeps the
// properties the form sets; the windows are drawn unskinned.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine()
        {
        }

        public SkinEngine(Component component)
        {
        }

        public bool Active { get; set; }
        public int DisableTag { get; set; }
        public string ResSysMenuClose { get; set; }
        public string ResSysMenuMax { get; set; }
        public string ResSysMenuMin { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
    }
}
