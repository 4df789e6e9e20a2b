/*
 * Publishes an OperationCbrCreatedIntegrationEvent as JSON on standard output, then reads it back
 * as a subscriber would and prints the operation id and the supply count.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.OperationCbr;
using Thunders.AcrOperations.CBR.IntegrationEvents.Dto.Supply;
using Thunders.AcrOperations.CBR.IntegrationEvents.OperationCbr;

var operation = new OperationCbrData
{
    Id = "op-1",
    Code = "OP-2027-001",
    BuyerId = "buyer-1",
    SellerId = "seller-1",
    Supplies = new List<SupplyData>
    {
        new SupplyData
        {
            SupplyId = "supply-1",
            Start = new DateTime(2027, 1, 1),
            End = new DateTime(2027, 12, 31),
            VolumeSettings = new List<VolumeSettingData> { new VolumeSettingData { ValueMWh = 744m, ValueMWmed = 1m } },
        },
    },
};

var json = JsonSerializer.Serialize(new OperationCbrCreatedIntegrationEvent(operation));
Console.WriteLine(json);

var received = JsonSerializer.Deserialize<OperationCbrCreatedIntegrationEvent>(json);
Console.WriteLine($"Operation {received.Operation.Id} with {received.Operation.Supplies.Count} supply(ies)");
