/*
 * Builds a requisition line to create, holding its identifiers, code, description, clinical area
 * and a list with one file.
 */
using System.Collections.Generic;

namespace SeldeZo.Infrastructure.MWResults.Models
{
    public class CreateMedicalRequisitonLine
    {
        public string ExternalId { get; set; }
        /// <summary>
        /// Only ExternalId has a public setter; the constructor sets these fields once.
        /// </summary>
        public string IdIXROLIX { get; private set; }
        public string Code { get; private set; }
        public string Description { get; private set; }
        public string ClinicalAreaCode { get; private set; }
        public List<CreateFileItem> Files { get; private set; }


        public CreateMedicalRequisitonLine(string externalId, string idIXROLIX, string code, string description, string clinicalAreaCode, string fileId, string fileName)
        {
            this.IdIXROLIX = idIXROLIX;
            this.Code = code;
            this.Description = description;
            this.ClinicalAreaCode = clinicalAreaCode;
            this.ExternalId = externalId;
            // The list always starts with exactly one file, taking its external id and name from
            // fileId and fileName; FileContent is not set here, so it stays null until a caller
            // assigns the bytes.
            Files = 
                new List<CreateFileItem>() {
                    new CreateFileItem()
                    {
                        ExternalId = fileId,
                        FileName = fileName
                    }
                };
        }
    }
}
