/*
 * Tests DRSD's static fields: values set on the test thread are read back from a pool task, and a
 * spinning task ends once bTermEarly is set.
 */
using ADHDTech.CiscoCrypt;
using DRSBackupDecrypter;
using Xunit;

public class DRSDTests
    {
    [Fact]
    public void StateIsSharedAcrossThreads()
        {
        // Checks the starting values before any assignment changes them.
        Assert.Equal(("", 0, 0), (DRSD.sFilenameEncrypted, DRSD.iDecryptFileCount, DRSD.iDecryptFilesProcessed));
        var set = DRSD.myBackupSet = new DRSBackupSet();
        DRSD.sFilesToDecrypt = new[] { "a", "b" };
        DRSD.iDecryptFileCount = 2;
        DRSD.iDecryptFilesProcessed = 1;
        var read = Task.Run(() => (DRSD.myBackupSet, DRSD.sFilesToDecrypt[1], DRSD.iDecryptFileCount, DRSD.iDecryptFilesProcessed));
        Assert.Equal((set, "b", 2, 1), read.Result);
        }

    [Fact]
    public void WorkerStopsOnTermEarly()
        {
        Assert.False(DRSD.bTermEarly);
        var worker = Task.Run(() => SpinWait.SpinUntil(() => Volatile.Read(ref DRSD.bTermEarly)));
        // A timeout here shows the worker keeps spinning while bTermEarly is false.
        Assert.False(worker.Wait(100));
        DRSD.bTermEarly = true;
        Assert.True(worker.Wait(5000));
        }
    }
