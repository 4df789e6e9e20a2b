/*
 * Each event is built as a publisher builds it, serialized with System.Text.Json and read back as a
 * subscriber reads it; then the rules the events rest on: IntegrationDate stamping and nullable values.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply;
using Thunders.AcrOperations.CBR.IntegrationEvents.Modulation;
using Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr;
using Xunit;

namespace Thunders.AcrOperations.CBR.IntegrationEvents.Tests
{
    /// <summary>
    /// The tests share only the read-only date below, and each builds its own messages, so they can
    /// run alone and in any order.
    /// </summary>
    public class IntegrationEventsTests
    {
        /// <summary>
        /// Fixed base date, 1 January 2027 with Kind Unspecified, from which every other date is
        /// derived; DateTime equality compares ticks and ignores Kind, so the asserts below check
        /// the moment and not the kind.
        /// </summary>
        private static readonly DateTime Jan = new DateTime(2027, 1, 1);

        /// <summary>
        /// Serializes with default System.Text.Json options and reads the text back as the same
        /// type T, so property names must match exactly, since the default options are
        /// case-sensitive.
        /// </summary>
        private static T RoundTrip<T>(T message) =>
            JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(message));

        [Fact]
        public void OperationCreated_CarriesTheWholeSnapshot()
        {
            // Puts one entry in every setting list and fills the payment condition, so each nested
            // DTO type of a supply travels through the JSON at least once.
            var supply = new SupplyData
            {
                SupplyId = "s1", SubmarketId = 2, Start = Jan, End = Jan.AddYears(1), TransmissionLoss = 0.03m,
                PaymentCondition = new PaymentSettingData { ConditionId = "c1", Day = 10 },
                VolumeSettings = new List<VolumeSettingData> { new VolumeSettingData { Start = Jan, ValueMWh = 744m, ValueMWmed = 1m } },
                PriceSettings = new List<PriceSettingData> { new PriceSettingData { FixedValue = 150.5m, Index = "IPCA", Floor = 100m } },
                SeasonalitySettings = new List<SeasonalitySettingData> { new SeasonalitySettingData { Year = 2027, TopPercentage = 10m } },
                FlexibilityPeriodSettings = new List<FlexibilityPeriodSettingData> { new FlexibilityPeriodSettingData { BottomPercentage = 5m } },
                ModulationPeriodSettings = new List<ModulationPeriodSettingData> { new ModulationPeriodSettingData { TopLevelHeavy = 1.2m, ModulationTypePeriodId = 3 } },
                ReadjustmentPeriodSettings = new List<ReadjustmentPeriodSettingData> { new ReadjustmentPeriodSettingData { CompositeIndex1 = "IGPM", CompositeIndex1Percent = 60m, ProRata = true } },
                CceeRegisters = new List<CceeRegisterData> { new CceeRegisterData { ProfileId = "p1", ContractCode = "K1" } },
            };
            // The data constructor stamps IntegrationDate with the current UTC time, as the
            // stamping test further down shows.
            var sent = new OperationCbrCreatedIntegrationEvent(new OperationCbrData
            {
                Id = "op1", Code = "OP-1", BuyerId = "b", SellerId = "s", OperationTypeId = 1,
                Classifications = new List<ClassificationData> { new ClassificationData("c1", "Long") },
                Portfolios = new List<PortfolioData> { new PortfolioData("pf1", "Main") },
                Supplies = new List<SupplyData> { supply },
            });

            var read = RoundTrip(sent);

            // The stamped date is compared exactly, so its full precision has to survive the JSON
            // text.
            Assert.Equal(sent.IntegrationDate, read.IntegrationDate);
            var op = read.Operation;
            // Comparing one tuple checks five fields at once and reports all of them when any
            // differ.
            Assert.Equal(("op1", "OP-1", "b", "s", 1), (op.Id, op.Code, op.BuyerId, op.SellerId, op.OperationTypeId));
            Assert.Equal("Long", Assert.Single(op.Classifications).Name);
            Assert.Equal("Main", Assert.Single(op.Portfolios).Name);
            // Assert.Single fails unless the list holds exactly one item, and it returns that item
            // for the checks that follow.
            var s = Assert.Single(op.Supplies);
            Assert.Equal(("s1", 2, Jan, 0.03m), (s.SupplyId, s.SubmarketId, s.Start, s.TransmissionLoss));
            Assert.Equal(("c1", 10), (s.PaymentCondition.ConditionId, s.PaymentCondition.Day));
            Assert.Equal(744m, Assert.Single(s.VolumeSettings).ValueMWh);
            Assert.Equal(("IPCA", 100m), (s.PriceSettings[0].Index, s.PriceSettings[0].Floor));
            Assert.Equal(10m, Assert.Single(s.SeasonalitySettings).TopPercentage);
            Assert.Equal(5m, Assert.Single(s.FlexibilityPeriodSettings).BottomPercentage);
            Assert.Equal(1.2m, Assert.Single(s.ModulationPeriodSettings).TopLevelHeavy);
            Assert.Equal(60m, Assert.Single(s.ReadjustmentPeriodSettings).CompositeIndex1Percent);
            Assert.Equal("K1", Assert.Single(s.CceeRegisters).ContractCode);
        }

        [Fact]
        public void OperationUpdated_CarriesTheSnapshot()
        {
            // Only three fields are set; the test checks that the update event carries the
            // snapshot and the date the same way the create event does.
            var sent = new OperationCbrUpdatedIntegrationEvent(new OperationCbrData { Id = "op1", ApprovalStatusTypeId = 2, PhysicalAssetId = "a1" });

            var read = RoundTrip(sent);

            Assert.Equal(("op1", 2, "a1"), (read.Operation.Id, read.Operation.ApprovalStatusTypeId, read.Operation.PhysicalAssetId));
            Assert.Equal(sent.IntegrationDate, read.IntegrationDate);
        }

        [Fact]
        public void OperationRemovedAndRestored_CarryTheIdAndTheSendersDate()
        {
            // These id-only constructors leave IntegrationDate unset, so the date is set by hand
            // to check that the sender's value is carried.
            var removed = RoundTrip(new OperationCbrRemovedIntegrationEvent("op1") { IntegrationDate = Jan });
            var restored = RoundTrip(new OperationCbrUnremovedIntegrationEvent("op1") { IntegrationDate = Jan });

            Assert.Equal(("op1", Jan), (removed.OperationId, removed.IntegrationDate));
            Assert.Equal(("op1", Jan), (restored.OperationId, restored.IntegrationDate));
        }

        [Fact]
        public void AdjustmentPeriod_KeepsSetValuesAndNulls()
        {
            // VolumeAdjustmentMWmed and PriceAdjustment are left unset here, so they are written
            // as null and must read back as null.
            var read = RoundTrip(new OperationCbrAdjustmentPeriodIntegrationEvent
            {
                OperationdCbrId = "op1", SupplyId = "s1", PeriodReference = Jan, VolumeAdjustment = 12.5m, SubMarketId = 1,
            });

            Assert.Equal(("op1", "s1", Jan, 12.5m, 1), (read.OperationdCbrId, read.SupplyId, read.PeriodReference, read.VolumeAdjustment, read.SubMarketId));
            Assert.Null(read.VolumeAdjustmentMWmed);
            Assert.Null(read.PriceAdjustment);
        }

        [Fact]
        public void FlexibilityAdjust_CarriesConstructorOnlyPeriods()
        {
            // The periods are passed only through the constructor, so reading them back checks
            // that deserialization rebuilds them; the negative adjustment checks that the sign is
            // kept.
            var read = RoundTrip(new OperationCbrFlexibilityAdjustIntegrationEvent("op1", "s1",
                new List<FlexibilityPeriodData> { new FlexibilityPeriodData(Jan, -3.25m) }));

            Assert.Equal(("op1", "s1"), (read.OperationId, read.SupplyId));
            var period = Assert.Single(read.Flexibilities);
            Assert.Equal((Jan, -3.25m), (period.Period, period.VolumeAdjustment));
        }

        [Fact]
        public void SeasonalityUpdated_CoversSeveralSupplies()
        {
            // Two periods one month apart, belonging to supply sequences 1 and 2.
            var read = RoundTrip(new OperationCbrSeasonalityUpdatedIntegrationEvent("op1", new List<SeasonalityPeriodData>
            {
                new SeasonalityPeriodData(Jan, 1, 100m),
                new SeasonalityPeriodData(Jan.AddMonths(1), 2, 80.5m),
            }));

            Assert.Equal("op1", read.OperationId);
            // Assert.Collection fails unless there are exactly two elements, and it checks them in
            // the order they were sent.
            Assert.Collection(read.Seasonalities,
                e => Assert.Equal((Jan, 1, 100m), (e.Period, e.SupplySequence, e.SeasonalityVolume)),
                e => Assert.Equal((Jan.AddMonths(1), 2, 80.5m), (e.Period, e.SupplySequence, e.SeasonalityVolume)));
        }

        [Fact]
        public void ModulationUpdated_CarriesTotalsAndDetails()
        {
            // Details uses the nested ModulationDetails type, so this checks that a list of a
            // nested class survives too.
            var read = RoundTrip(new ModulationUpdatedIntegrationEvent
            {
                Id = "m1", StartDate = Jan, EndDate = Jan.AddDays(30), FlatCost = 10m, ModulationCost = 12m, ModulationResult = -2m, IsReplication = true,
                Details = new List<ModulationUpdatedIntegrationEvent.ModulationDetails>
                {
                    new ModulationUpdatedIntegrationEvent.ModulationDetails { StartDate = Jan, EndDate = Jan.AddHours(1), EnergyLevelId = "heavy", VolumeMWh = 1.5m },
                },
            });

            // EndDate is Jan.AddDays(30), which is 31 January 2027; the negative ModulationResult
            // checks that the sign is kept.
            Assert.Equal(("m1", Jan.AddDays(30), 10m, 12m, -2m, true),
                (read.Id, read.EndDate, read.FlatCost, read.ModulationCost, read.ModulationResult, read.IsReplication));
            var row = Assert.Single(read.Details);
            // Jan.AddHours(1) is 01:00 on 1 January, so the time-of-day part of the detail row is
            // checked as well.
            Assert.Equal((Jan.AddHours(1), "heavy", 1.5m), (row.EndDate, row.EnergyLevelId, row.VolumeMWh));
        }

        [Fact]
        public void ModulationInvalidated_CarriesTheDayRange()
        {
            // A range within February 2027, from day 3 to day 28.
            var read = RoundTrip(new ModulationInvalidatedIntegrationEvent { Id = "m1", Year = 2027, Month = 2, StartDay = 3, EndDay = 28 });

            Assert.Equal(("m1", 2027, 2, 3, 28), (read.Id, read.Year, read.Month, read.StartDay, read.EndDay));
        }

        [Fact]
        public void DataConstructorsStampUtcNow_IdConstructorsLeaveTheDateUnset()
        {
            // UtcNow is read before and after the constructors run, so a correctly stamped date
            // must fall inside that window; InRange includes both ends.
            var before = DateTime.UtcNow;
            var created = new OperationCbrCreatedIntegrationEvent(new OperationCbrData()).IntegrationDate;
            var updated = new OperationCbrUpdatedIntegrationEvent(new OperationCbrData()).IntegrationDate;
            var after = DateTime.UtcNow;

            Assert.All(new[] { created, updated }, d =>
            {
                // Kind must be Utc, which rules out stamping with local time.
                Assert.Equal(DateTimeKind.Utc, d.Kind);
                Assert.InRange(d, before, after);
            });
            // default here is DateTime.MinValue, so the removed and restored constructors stamp
            // nothing.
            Assert.Equal(default, new OperationCbrRemovedIntegrationEvent("op1").IntegrationDate);
            Assert.Equal(default, new OperationCbrUnremovedIntegrationEvent("op1").IntegrationDate);
        }

        [Fact]
        public void NullableValuesLeftOutOfTheMessage_ComeBackNull()
        {
            // Raw JSON that names only the id, as a sender that omits null values would write;
            // properties missing from the text keep their default, which is null for nullable
            // types.
            var adjustment = JsonSerializer.Deserialize<OperationCbrAdjustmentPeriodIntegrationEvent>("{\"OperationdCbrId\":\"op1\"}");
            // The nested modulation entry carries only its type-period id, so its other nullable
            // fields must also come back null.
            var supply = JsonSerializer.Deserialize<SupplyData>("{\"SupplyId\":\"s1\",\"ModulationPeriodSettings\":[{\"ModulationTypePeriodId\":1}]}");

            // Boxing into object[] turns a nullable with no value into a null reference, which
            // lets Assert.Null check all four values in one call.
            Assert.All(new object[] { adjustment.VolumeAdjustment, adjustment.PriceAdjustment, adjustment.SubMarketId, supply.TransmissionLoss }, Assert.Null);
            var modulation = Assert.Single(supply.ModulationPeriodSettings);
            Assert.Equal(1, modulation.ModulationTypePeriodId);
            Assert.Null(modulation.ModulationFormTypeId);
            // Covers all eight nullable level and limit fields of the modulation entry.
            Assert.All(new[] { modulation.BottomLevelLight, modulation.BottomLevelMiddle, modulation.BottomLevelHeavy, modulation.TopLevelLight,
                modulation.TopLevelMiddle, modulation.TopLevelHeavy, modulation.MinimumLimit, modulation.MaximumLimit }, Assert.Null);
        }
    }
}
