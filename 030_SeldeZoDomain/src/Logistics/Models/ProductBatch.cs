/*
 * A batch of a product with a code, dates, a medical device code and a manufacturer reference. The
 * private constructor forces creation through Create. Create generates a new Pk, marks the batch
 * active and copies the product's Pk into PkProduct, so the key and the Product reference agree.
 */
using System;
using SeldeZo.Domain.Shared.Models;

namespace SeldeZo.Domain.Logistics.Models
{
    public class ProductBatch
    {
        /// <summary>
        ///PK
        /// </summary>
        public Guid Pk { get; private set; }

        /// <summary>
        ///PK Produto
        /// </summary>
        public Guid PkProduct { get; private set; }

        /// <summary>
        ///Codigo
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        ///Data de Registo
        /// </summary>
        public DateTime? RegisterDate { get; private set; }

        /// <summary>
        ///Data Validade
        /// </summary>
        public DateTime? ExpirationDate { get; private set; }

        /// <summary>
        ///Flag Ativo
        /// </summary>
        public bool? IsActive { get; private set; }

        /// <summary>
        ///Codigo do dispositivo medico 
        /// </summary>
        public string MedicalDeviceCode { get; private set; }

        /// <summary>
        ///Referencia do fabricante
        /// </summary>
        public string ManufacturerReference { get; private set; }

        public Product Product { get; private set; }

        /// <summary>
        /// Private, so outside code cannot build a batch that skips Create's defaults.
        /// </summary>
        private ProductBatch() { }


        #region public methods        

        /// <summary>
        /// product must not be null: its Pk is read, so a null product throws
        /// NullReferenceException. registerDate is required here although the property is nullable.
        /// expirationDate may be null and is not compared with registerDate.
        /// </summary>
        public static ProductBatch Create(
                Product product,
                string code,
                DateTime registerDate,
                DateTime? expirationDate,
                string manufacturerReference,
                string medicalDeviceCode
            )
        {
            // IsActive starts true, and nothing in this class sets it to false.
            return new ProductBatch
            {
                Code = code,
                ExpirationDate = expirationDate,
                RegisterDate = registerDate,
                IsActive = true,
                ManufacturerReference = manufacturerReference,
                Product = product,
                MedicalDeviceCode = medicalDeviceCode,
                Pk = Guid.NewGuid(),
                PkProduct = product.Pk
            };
        }

        #endregion
    }
}
