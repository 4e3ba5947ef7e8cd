/*
 * Carries the data for recording a product consumed in a surgery episode, as an immutable MediatR
 * request whose handler answers with a void-or-error response typed by
 * AddSurgeryConsumptionCommandErrorCode. The constructor copies the identifiers, quantity, batch
 * key and warehouse. It builds a NonResidentConsignedProduct from the batch code, dates and device
 * references only when the product is flagged as non-resident consigned; otherwise that property
 * stays null.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryConsumption
{
    public class AddSurgeryConsumptionCommand : IRequest<ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>>
    {
        public AddSurgeryConsumptionCommand(
            int episodeId, 
            int productId, 
            decimal quantity, 
            Guid? pkBatch, 
            int warehouseId, 
            bool isNonResidentConsigned, 
            string batchCode, 
            DateTime? registerDate, 
            DateTime? expirationDate,
            long insertUser,
            string manufacturerReference,
            string medicalDeviceCode)
        {
            EpisodeId = episodeId;
            ProductId = productId;
            Quantity = quantity;
            InsertUser = insertUser;
            PkBatch = pkBatch;
            WarehouseId = warehouseId;

            // When isNonResidentConsigned is false, batchCode, both dates, manufacturerReference
            // and medicalDeviceCode are dropped. When it is true, registerDate must have a value,
            // because .Value throws InvalidOperationException on null.
            if (isNonResidentConsigned)
            {
                NonResidentConsignedProduct = new NonResidentConsignedProduct(batchCode, registerDate.Value, expirationDate, manufacturerReference, medicalDeviceCode);
            }
        }
        public int EpisodeId { get; }
        public int ProductId { get; }
        public decimal Quantity { get; }
        public long InsertUser { get; }
        public Guid? PkBatch { get; }
        public int WarehouseId { get; }
        public NonResidentConsignedProduct NonResidentConsignedProduct { get; }
    }

    /// <summary>
    /// Immutable batch details for a non-resident consigned product; of the two dates, only
    /// ExpirationDate may be null.
    /// </summary>
    public class NonResidentConsignedProduct
    {
        public NonResidentConsignedProduct(string batchCode, DateTime registerDate, DateTime? expirationDate, string manufacturerReference, string medicalDeviceCode)
        {
            BatchCode = batchCode;

            RegisterDate = registerDate;

            ExpirationDate = expirationDate;

            ManufacturerReference = manufacturerReference;
            MedicalDeviceCode = medicalDeviceCode;
        }


        public string BatchCode { get; }
        public DateTime RegisterDate { get; }
        public DateTime? ExpirationDate { get; }
        public string ManufacturerReference { get; }
        public string MedicalDeviceCode { get; }
    }
}
