/*
 * Records one product consumption on a surgery episode and updates stock through the legacy
 * service. Handle validates the surgery episode, clinical episode, patient surgery state, product
 * and warehouse in that order, and fails at the first problem with its error code. For a
 * non-resident consigned product it first creates and commits a new product batch; otherwise it
 * uses the batch key from the request. CheckConsumptionsResultAsync then checks the single
 * consumption by turning the legacy stock validation result into an error code. Only a passing
 * check leads to adding the consumption and then updating stock, and both steps must succeed for
 * Success.
 */
using MediatR;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Logistics.Models;
using SeldeZo.Domain.Logistics.Repositories;
using SeldeZo.Domain.OperatingRoom.Models;
using SeldeZo.Domain.OperatingRoom.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SurgeryClinicalConsumption = SeldeZo.Domain.Shared.Legacy.Models.SurgeryClinicalConsumption;
using API.Services.Responses;
using API.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryConsumption
{
    /// <summary>
    /// Returns ServiceResponseWithVoidOrError, whose Success carries no value and whose errors are
    /// typed by AddSurgeryConsumptionCommandErrorCode.
    /// </summary>
    public class AddSurgeryConsumptionCommandHandler : IRequestHandler<AddSurgeryConsumptionCommand, ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>>
    {
        private readonly ISurgeryEpisodesRepository surgeryEpisodesRepository;
        private readonly IClinicalEpisodesRepository clinicalEpisodesRepository;
        private readonly IPatientSurgeriesRepository patientSurgeriesRepository;
        private readonly ILegacyService legacyService;
        private readonly IWarehousesRepository warehousesRepository;
        private readonly IProductsRepository productsRepository;
        private readonly IProductBatchesRepository productBatchesRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddSurgeryConsumptionCommandHandler> logger;

        public AddSurgeryConsumptionCommandHandler(
            ISurgeryEpisodesRepository surgeryEpisodesRepository,
            IClinicalEpisodesRepository clinicalEpisodesRepository,
            IPatientSurgeriesRepository patientSurgeriesRepository,
            ILegacyService legacyService,
            IWarehousesRepository warehousesRepository,
            IProductsRepository productsRepository,
            IProductBatchesRepository productBatchesRepository,
            IUnitOfWork unitOfWork,
            ILogger<AddSurgeryConsumptionCommandHandler> logger
            )
        {
            this.surgeryEpisodesRepository = surgeryEpisodesRepository;
            this.clinicalEpisodesRepository = clinicalEpisodesRepository;
            this.patientSurgeriesRepository = patientSurgeriesRepository;
            this.legacyService = legacyService;
            this.warehousesRepository = warehousesRepository;
            this.productsRepository = productsRepository;
            this.productBatchesRepository = productBatchesRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>> Handle(AddSurgeryConsumptionCommand request, CancellationToken cancellationToken)
        {
            var surgeryEpisode = await surgeryEpisodesRepository.GetByIdAsync(request.EpisodeId);
            if (surgeryEpisode == null)
            {
                return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(
                        AddSurgeryConsumptionCommandErrorCode.invalid_episode));
            }

            // The clinical episode is found by the surgery episode's Pk and the patient surgery by
            // its Id. The clinical episode is only checked for existence and is not used further
            // in this handler.
            var clinicalEpisode = await clinicalEpisodesRepository.GetByEpisodePkAsync(surgeryEpisode.Pk);
            if (clinicalEpisode == null)
            {
                return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                           new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(
                               AddSurgeryConsumptionCommandErrorCode.invalid_clinical_episode));
            }

            var patientSurgery = await patientSurgeriesRepository.GetByEpisodeIdAsync(surgeryEpisode.Id);
            // Organic unit and specialty must be set as well; a gap in any of the three gives
            // invalid_surgery_state.
            if (patientSurgery == null || surgeryEpisode.OrganicUnit == null || surgeryEpisode.Specialty == null)
            {
                return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                           new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(
                               AddSurgeryConsumptionCommandErrorCode.invalid_surgery_state));
            }

            // The loaded product and warehouse objects are both placed on the consumption, and the
            // product also feeds ProductBatch.Create below.
            var product = await productsRepository.GetByIdAsync(request.ProductId);
            if (product == null)
            {
                return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                          new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(
                              AddSurgeryConsumptionCommandErrorCode.invalid_product));
            }

            var warehouse = await warehousesRepository.GetByIdAsync(request.WarehouseId);
            if (warehouse == null)
            {
                return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                          new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(
                              AddSurgeryConsumptionCommandErrorCode.invalid_warehouse));
            }

            // Starts as null and is always overwritten by one of the branches below, with either
            // the new batch's Pk or request.PkBatch as given.
            var batchPk = new Guid?();
            // A non-resident consigned product brings its own batch data. A new batch is therefore
            // created for the product from its code, dates, manufacturer reference and medical
            // device code, instead of using an existing one.
            if (request.NonResidentConsignedProduct != null)
            {
                var batch = ProductBatch.Create(
                    product,
                    request.NonResidentConsignedProduct.BatchCode,
                    request.NonResidentConsignedProduct.RegisterDate,
                    request.NonResidentConsignedProduct.ExpirationDate,
                    request.NonResidentConsignedProduct.ManufacturerReference,
                    request.NonResidentConsignedProduct.MedicalDeviceCode);

                productBatchesRepository.Add(batch);
                // The commit happens here, ahead of the stock check and the legacy calls, and none
                // of them undoes it; a later failure still leaves this batch committed.
                await unitOfWork.CommitAsync();

                batchPk = batch.Pk;
            }
            else
            {
                batchPk = request.PkBatch;
            }

            // Exactly one consumption is built, with a fresh Guid key and the patient taken from
            // the patient surgery. NonResidentConsignedProduct is set true when consignment data
            // was sent, and the list form is what the legacy methods accept.
            var surgeryClinicalConsumptions = new List<SurgeryClinicalConsumption>()
            {
                new SurgeryClinicalConsumption
                {
                    Pk = Guid.NewGuid(),
                    PkPatient = patientSurgery.PatientPk,
                    Product = product,
                    Quantity = request.Quantity,
                    PkBatch = batchPk,
                    Warehouse = warehouse,
                    NonResidentConsignedProduct = request.NonResidentConsignedProduct != null
                }
            };

            // Stock validation runs before anything is written to the legacy system; any non-OK
            // result returns its mapped error and skips both legacy writes.
            var checkResult = await this.CheckConsumptionsResultAsync(
                surgeryClinicalConsumptions,
                surgeryEpisode.OrganizationId.Value,
                request.InsertUser);

            if (checkResult.HasError)
            {
                // The check's errors are copied into a new response, so the caller gets the
                // specific stock error code.
                return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(checkResult.Errors.ToArray());
            }

            var isSuccess = await legacyService.AddSurgeryClinicalConsumptionsAsync(
                surgeryClinicalConsumptions,
                request.InsertUser,
                request.EpisodeId);

            // Stock is only updated after the consumption was added; if adding fails, the update
            // is skipped and the result is error_add_consumption.
            if (isSuccess)
            {
                var actualizarStockConsumosResult = await legacyService.ActualizarStockConsumosAsync(
                    surgeryClinicalConsumptions,
                    surgeryEpisode.OrganizationId.Value,
                    request.InsertUser);

                // The update counts as successful only when there is no error and Model is true;
                // for example, HasError false with Model false still yields error_add_consumption.
                // A failure here does not reverse the consumption added above.
                isSuccess = !actualizarStockConsumosResult.HasError && actualizarStockConsumosResult.Model;
            }

            return isSuccess ?
                ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Success() :
                ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(
                        AddSurgeryConsumptionCommandErrorCode.error_add_consumption));
        }

        /// <summary>
        /// Calls the legacy stock validation once for the whole list and maps its result to an
        /// error code. OK yields Success, and any non-OK value first logs one warning and then
        /// returns the code that matches it.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>> CheckConsumptionsResultAsync(
            List<SurgeryClinicalConsumption> surgeryClinicalConsumptions,
            int organizationIdValue,
            long insertUser)
        {
            var result = await legacyService.ValidarStockConsumosAsync(surgeryClinicalConsumptions, organizationIdValue, insertUser);

            if (result != CheckConsumptionsResult.OK)
            {
                // The warning gives no detail of the reason; the specific cause is carried only in
                // the returned error code.
                logger.LogWarning($"Couldn't add surgery consumption for a stock reason");

                // Each listed value maps one to one to a stock_ code, except
                // NoStockInTheWarehouse, which maps to no_stock_in_the_warehouse.
                switch (result)
                {
                    case CheckConsumptionsResult.PeriodBlockedTime:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_period_blocked_time));
                    case CheckConsumptionsResult.ConsumptionBilled:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_consumption_billed));
                    case CheckConsumptionsResult.WithoutPrice:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_without_price));
                    case CheckConsumptionsResult.WithoutArmazem:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_without_armazem));
                    case CheckConsumptionsResult.NoSeriesDocument:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_no_series_document));
                    case CheckConsumptionsResult.NoStockInTheWarehouse:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.no_stock_in_the_warehouse));
                    case CheckConsumptionsResult.NoBatch:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_no_batch));
                    case CheckConsumptionsResult.WarehouseInvalid:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_warehouse_invalid));
                    case CheckConsumptionsResult.ProductInvalid:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_product_invalid));
                    case CheckConsumptionsResult.QuantityInvalidBatch:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_quantity_invalid_batch));
                    case CheckConsumptionsResult.QuantityInvalidWarehouse:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_quantity_invalid_warehouse));
                    case CheckConsumptionsResult.NoAccessWarehouse:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_no_access_warehouse));
                    // Any other non-OK value falls back to stock_unknown_error.
                    default:
                        return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddSurgeryConsumptionCommandErrorCode>(AddSurgeryConsumptionCommandErrorCode.stock_unknown_error));
                }
            }
            // Reached only when validation returned OK.
            return ServiceResponseWithVoidOrError<AddSurgeryConsumptionCommandErrorCode>.Success();
        }
    }
}
