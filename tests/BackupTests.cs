/*
 * Checks that Backup.GetComponentByName returns the Micro, Shadow, Flash and Eeprom arrays by
 * exact name and null for any other name.
 */
using WSPWG4CommonResources.Data;
using Xunit;

namespace WSPWG4CommonResources.Tests
{
    public class BackupTests
    {
        [Fact]
        public void GetComponentByNameReturnsOnlyTheFourNamedMemories()
        {
            var backup = new Backup
            {
                Micro = new byte[] { 1 },
                Shadow = new byte[] { 2 },
                Flash = new byte[] { 3 },
                Eeprom = new byte[] { 4 },
                FullBackup = new byte[] { 5 }
            };

            // Assert.Same proves the stored array itself comes back, not a copy.
            Assert.Same(backup.Micro, backup.GetComponentByName("Micro"));
            Assert.Same(backup.Shadow, backup.GetComponentByName("Shadow"));
            Assert.Same(backup.Flash, backup.GetComponentByName("Flash"));
            Assert.Same(backup.Eeprom, backup.GetComponentByName("Eeprom"));
            // FullBackup is set yet not reachable by name; matching is case-sensitive, and null
            // yields null rather than an exception.
            Assert.Null(backup.GetComponentByName("FullBackup"));
            Assert.Null(backup.GetComponentByName("micro"));
            Assert.Null(backup.GetComponentByName(null));
        }
    }
}
