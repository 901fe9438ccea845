using System;
using System.Linq;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.NetClient.Tests
{
    public class TGeOSlotManagerTests
    {
        /// <summary>
        /// A manager of its own for each test (the program's is a process-wide singleton), whose
        /// summaries can be made older than they are.
        /// </summary>
        private class SlotManagerDiProva : TGeOSlotManager
        {
            public void Invecchia(int secondi)
            {
                foreach (SlotSummaryItemEntry entry in slotSummary)
                    entry.lastRefresh = entry.lastRefresh.AddSeconds(-secondi);
            }
        }

        private static readonly Guid Provider = Guid.NewGuid();

        private static SlotManagerDiProva ManagerConLink(Ambiente amb)
        {
            var manager = new SlotManagerDiProva();
            manager.RegisterSlotProvider(amb, new TGeOSlotDescriptor { InstanceID = Provider });
            manager.RegisterSlotItems(amb, new[]
            {
                new TGeOSlotItemDescriptor { SlotInstanceID = Provider, SlotItemID = "ogni60", SummaryRefreshSeconds = 60 },
                new TGeOSlotItemDescriptor { SlotInstanceID = Provider, SlotItemID = "ogni600", SummaryRefreshSeconds = 600 },
                new TGeOSlotItemDescriptor { SlotInstanceID = Provider, SlotItemID = "mai", SummaryRefreshSeconds = 0 },
            });
            return manager;
        }

        private static TGeoSlotSummaryInfo Riepilogo(string item)
        {
            return new TGeoSlotSummaryInfo { SlotInstanceID = Provider, SlotItemID = item };
        }

        [Fact]
        public void ExpiredSummaries_AreThoseOlderThanTheirItemsRefresh()
        {
            var amb = new Ambiente("A", null);
            var manager = ManagerConLink(amb);
            manager.RegisterSummaryInfos(amb, new[] { Riepilogo("ogni60"), Riepilogo("ogni600"), Riepilogo("mai"), Riepilogo("senzaLink") });

            Assert.Empty(manager.getExpiredSummaryInfos(amb));

            manager.Invecchia(120);

            var scaduti = manager.getExpiredSummaryInfos(amb).Select(s => s.SlotItemID).ToList();
            Assert.Equal(new[] { "ogni60" }, scaduti);
            Assert.Empty(manager.getExpiredSummaryInfos(new Ambiente("B", null)));
        }

        [Fact]
        public void RegisteringASummaryAgain_RestartsItsCountdown()
        {
            var amb = new Ambiente("A", null);
            var manager = ManagerConLink(amb);
            manager.RegisterSummaryInfos(amb, new[] { Riepilogo("ogni60") });
            manager.Invecchia(120);

            manager.RegisterSummaryInfos(amb, new[] { Riepilogo("ogni60") });

            Assert.Empty(manager.getExpiredSummaryInfos(amb));
            Assert.Single(manager.getSummaryInfos(amb));
        }
    }
}
