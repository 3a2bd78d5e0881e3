/*
 * Checks the mouse activity record from opening to finishing and its numeric type keys, then the
 * per-user working folders that WorkingDirectory builds under the common application data root.
 */
using System;
using System.IO;
using Brararex.ClientInput.RawInput;
using Brararex.Common;
using Xunit;

namespace Brararex.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void MouseActivityIsOpenedThenFinished()
        {
            // Opened at time 500, so until it is finished Last reports the start.
            MouseEvent click = new MouseEvent(MouseEvent.MouseEventType.Click, 500);
            Assert.False(click.IsFinished);
            Assert.Equal(500, click.Last);

            // Finishing at 800 gives Duration 800 - 500 = 300 and moves Last to 800; ToString
            // joins type, duration and finished flag with dashes.
            click.Finish(800);
            Assert.True(click.IsFinished);
            Assert.Equal(300, click.Duration);
            Assert.Equal(800, click.Last);
            Assert.Equal("Click-300-True", click.ToString());
        }

        /// <summary>
        /// Click, Move and Pause map to 1, 2 and 3; a value outside the enum, 9, maps to 0.
        /// </summary>
        [Theory]
        [InlineData(MouseEvent.MouseEventType.Click, 1)]
        [InlineData(MouseEvent.MouseEventType.Move, 2)]
        [InlineData(MouseEvent.MouseEventType.Pause, 3)]
        [InlineData((MouseEvent.MouseEventType)9, 0)]
        public void EachActivityTypeHasItsKey(MouseEvent.MouseEventType type, byte key)
        {
            Assert.Equal(key, new MouseEvent(type, 1, 2).TypeAsKey);
        }

        [Fact]
        public void WorkingFoldersAreMadeUnderTheCommonRoot()
        {
            // A fresh name on each run keeps these folders apart from any real user's and from
            // earlier runs.
            string user = "test-" + Guid.NewGuid().ToString("N");
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrararexFreeVersion");
            // The user folder is named user, three dashes, then the machine name, directly under
            // the root.
            string userRoot = Path.Combine(root, user + "---" + Environment.MachineName);
            try
            {
                Assert.Equal(root, WorkingDirectory.GetRootPath());
                Assert.Equal(Path.Combine(userRoot, "Samples"), WorkingDirectory.GetSamplesPath(user));
                // Asking for the samples path creates that folder, while asking for the token path
                // creates no token file.
                Assert.True(Directory.Exists(Path.Combine(userRoot, "Samples")));
                Assert.Equal(userRoot, WorkingDirectory.GetRootPath(user));
                Assert.Equal(Path.Combine(userRoot, "token"), WorkingDirectory.GetTokenPath(user));
                Assert.False(File.Exists(Path.Combine(userRoot, "token")));
            }
            finally
            {
                // The recursive delete runs even when an assertion fails, removing the folder that
                // the samples call made.
                Directory.Delete(userRoot, true);
            }
        }
    }
}
