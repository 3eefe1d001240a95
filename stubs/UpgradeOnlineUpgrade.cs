// Stands in for Galvovo.UpgradeOnlineUpgrade, which prepared the updater before the version check.
// The updater is not part of this program, so there is nothing to prepare.
namespace Galvovo
{
    public class UpgradeOnlineUpgrade
    {
        public void StartUpgrade()
        {
        }
    }
}
