/*
 * Checks ComRegHelp by its effects on files: registering must create comserver.reg, unregistering
 * must delete it, and a library without the needed export makes Registe throw
 * ArgumentNullException.
 */
using System;
using System.IO;
using updateclient;
using Xunit;

namespace tests
{
    // The stand-in server creates and removes comserver.reg in the current directory.
    public class ComRegHelpTests
    {
        private static readonly string Dir = AppContext.BaseDirectory;

        [Fact]
        public void RegisteRunsDllRegisterServer()
        {
            // Removed first so the assertion passes only if Registe created the file.
            File.Delete("comserver.reg");
            ComRegHelp.Registe(Dir + "comserver.so");
            Assert.True(File.Exists("comserver.reg"));
        }

        [Fact]
        public void UnRegisteRunsDllUnregisterServer()
        {
            // Created first so its absence proves that UnRegiste removed it.
            File.WriteAllText("comserver.reg", "");
            ComRegHelp.UnRegiste(Dir + "comserver.so");
            Assert.False(File.Exists("comserver.reg"));
        }

        [Fact]
        public void LibraryWithoutTheExportThrows()
        {
            Assert.Throws<ArgumentNullException>(() => ComRegHelp.Registe(Dir + "kernel32.dll"));
        }
    }
}
