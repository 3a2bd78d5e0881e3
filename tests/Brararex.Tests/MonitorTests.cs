/*
 * Runs the monitor service host on a free loopback port over a temporary data file of four
 * assessments, shared by every test in MonitorTests, and drives it through the generated
 * MonitorClient in its synchronous, Begin/End and event-based forms. The tests cover the choice of
 * the newest assessment, validation clearing attention, typed faults with their reasons, and the
 * embedded window texts.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using Brararex.Monitor.BrararexService;
using Brararex.Monitor.Properties;
using Xunit;

namespace Brararex.Tests
{
    // The stand-in service of stubs/, started on a free localhost port.
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates the empty file; the constructor fills it before the host loads
        /// it.
        /// </summary>
        private readonly string dataFile = Path.GetTempFileName();
        private readonly ServiceHost host;
        private readonly string address;

        public ServiceFixture()
        {
            // t1 has two assessments for ann (3 and 7) and one for bob (5); t2 holds ann's 9
            // alone, so the validation test can change it without touching the others.
            File.WriteAllLines(dataFile, new[] { "t1 ann 3 false", "t1 ann 7 true", "t1 bob 5 true", "t2 ann 9 true" });
            // Port 0 lets the system pick a free port; the listener is stopped again to release
            // that port for the host.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            address = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/BrararexService/Monitor";
            listener.Stop();
            // Start opens the host, so the service answers before any test runs.
            host = BrararexService.Program.Start(address, dataFile);
        }

        public MonitorClient Client()
        {
            // The binding and address match those the host was started with; each call makes a new
            // client.
            return new MonitorClient(new BasicHttpBinding(), new EndpointAddress(address));
        }

        public void Dispose()
        {
            host.Close();
            File.Delete(dataFile);
        }
    }

    public class MonitorTests : IClassFixture<ServiceFixture>
    {
        private readonly MonitorClient client;

        /// <summary>
        /// xUnit builds one ServiceFixture for the class but a new MonitorTests for each test, so
        /// each test has its own client on the shared host.
        /// </summary>
        public MonitorTests(ServiceFixture service)
        {
            client = service.Client();
        }

        [Fact]
        public void StatusIsTheIdentitysNewestAssessment()
        {
            // ann's assessments under t1 are 3 and 7; the highest id, 7, is returned with its
            // attention flag.
            AssessmentStatus status = client.GetAssessmentStatus("t1", "ann");
            Assert.Equal(7, status.AssissmentId);
            Assert.True(status.NeedsAttention);
            // Begin with no callback, then End, blocks until the reply with bob's only assessment,
            // 5, arrives.
            Assert.Equal(5, client.EndGetAssessmentStatus(client.BeginGetAssessmentStatus("t1", "bob", null, null)).AssissmentId);
        }

        [Fact]
        public void AsyncStatusArrivesInTheCompletedEvent()
        {
            // The completed event fires off the test thread, so a blocking collection hands each
            // args object back, waiting at most ten seconds.
            BlockingCollection<GetAssessmentStatusCompletedEventArgs> completed = new BlockingCollection<GetAssessmentStatusCompletedEventArgs>();
            client.GetAssessmentStatusCompleted += (sender, e) => completed.Add(e);
            GetAssessmentStatusCompletedEventArgs args;

            client.GetAssessmentStatusAsync("t1", "bob");
            Assert.True(completed.TryTake(out args, 10000));
            Assert.Equal(5, args.Result.AssissmentId);

            client.GetAssessmentStatusAsync("unknown", "bob");
            Assert.True(completed.TryTake(out args, 10000));
            // Result rethrows the call's error wrapped in TargetInvocationException; the typed
            // fault is its inner exception.
            Assert.IsType<FaultException<TokenNotFound>>(Assert.Throws<TargetInvocationException>(() => args.Result).InnerException);
        }

        [Fact]
        public void ValidationClearsTheAttention()
        {
            // The fixture is shared and test order is not fixed, so this test changes only t2's
            // assessment, which no other test reads.
            Assert.True(client.GetAssessmentStatus("t2", "ann").NeedsAttention);
            client.AssissmentValidation("t2", 9, true, "it was me");
            Assert.False(client.GetAssessmentStatus("t2", "ann").NeedsAttention);
        }

        [Fact]
        public void RefusalsArriveAsTypedFaultsWithTheirReason()
        {
            // An empty token is refused as InvalidArguments, and the reason becomes the fault's
            // Message.
            Assert.NotEmpty(Assert.Throws<FaultException<InvalidArguments>>(() => client.GetAssessmentStatus("", "ann")).Message);
            Assert.Throws<FaultException<TokenNotFound>>(() => client.GetAssessmentStatus("unknown", "ann"));
            // t1 exists but has no assessment 42, so the refusal is InvalidArguments rather than
            // TokenNotFound.
            Assert.Throws<FaultException<InvalidArguments>>(() => client.AssissmentValidation("t1", 42, false, "not mine"));
        }

        [Fact]
        public void WindowTextsAreEmbedded()
        {
            // Only the start of each text is checked, so the wording after it can change without
            // breaking this test.
            Assert.StartsWith("Attention", Resources.MainForm_timer1_Tick_Attention);
            Assert.StartsWith("Error", Resources.MainForm_NotifyLostConnection_Error);
        }
    }
}
