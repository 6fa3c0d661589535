using System;
using System.Collections.Concurrent;
using Xunit;

namespace eHRT.Tests
{
    public class DeviceControlTests
    {
        readonly BlockingCollection<Tuple<int, int, DateTime, string>> events = new BlockingCollection<Tuple<int, int, DateTime, string>>();

        DeviceControl Watch()
        {
            var device = dispositivo.Createdispositivo(1, 1, 1, "Puerta");
            device.ip = "127.0.0.1";
            var dc = new DeviceControl(new[] { device });
            dc.rtEventDevice += (user, workcode, time, name) => events.Add(Tuple.Create(user, workcode, time, name));
            return dc;
        }

        Tuple<int, int, DateTime, string> Next()
        {
            Tuple<int, int, DateTime, string> e;
            // TryTake gives false after five seconds with nothing queued, so a terminal that sends
            // nothing fails the test instead of hanging it.
            Assert.True(events.TryTake(out e, TimeSpan.FromSeconds(5)), "no clock-in arrived");
            return e;
        }

        [Fact]
        public void RecordsReachTheListenerAndSurviveALostSession()
        {
            using (var terminal = new Terminal())
            {
                var dc = Watch();
                try
                {
                    terminal.Accept();
                    terminal.Send("1001,0,0,1,2026,12,13,9,30,15,12");
                    // The record's last field, 12, arrives as the workcode, and fields five to ten
                    // give 2026-12-13 09:30:15; the name Puerta comes from the device, not from
                    // the record.
                    Assert.Equal(Tuple.Create(1001, 12, new DateTime(2026, 12, 13, 9, 30, 15), "Puerta"), Next());
                    terminal.Send("1002,0,0,1,2026,12,13,9,31,0,0");
                    // A workcode of 0 in the record reaches the listener as 65535.
                    Assert.Equal(65535, Next().Item2);

                    terminal.Hang();
                    // After the terminal drops the session, DeviceControl must dial again; the
                    // longer 30-second wait gives it time to notice the loss.
                    terminal.Accept(30);
                    terminal.Send("1003,0,0,1,2026,12,13,10,0,0,7");
                    Assert.Equal(1003, Next().Item1);
                }
                finally
                {
                    dc.Dispose();
                }
            }
        }

        [Fact]
        public void DisposeEndsTheSessions()
        {
            using (var terminal = new Terminal())
            {
                var dc = Watch();
                try
                {
                    terminal.Accept();
                    // A record that arrives shows the session is stored, so Dispose finds it.
                    terminal.Send("1001,0,0,1,2026,12,13,9,29,0,12");
                    Next();
                }
                finally
                {
                    dc.Dispose();
                }
                // Sent after Dispose: no event may follow within three seconds, which shows the
                // controller stopped reading the session.
                terminal.Send("1001,0,0,1,2026,12,13,9,30,0,12");
                Tuple<int, int, DateTime, string> e;
                Assert.False(events.TryTake(out e, TimeSpan.FromSeconds(3)));
            }
        }
    }
}
