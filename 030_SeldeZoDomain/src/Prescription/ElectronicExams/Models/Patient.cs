/*
 * Patient data used by electronic exam requisitions: an id, a process number, a name, a birth date
 * and an optional national health number. Instances are built only through Load.
 */
using System;

namespace SeldeZo.Domain.Prescription.ElectronicExams.Models
{
    public class Patient
    {
        public int Id { get; private set; }
        public long ProcessNumber { get; private set; }
        public string Name { get; private set; }
        public DateTime BirthDate { get; private set; }
        public long? NationalHealthNumber { get; private set; }

        private Patient()
        {
        }

        public static Patient Load(int id, long processNumber, string name, DateTime birthDate, long? nationalHealthNumber)
        {
            return new Patient
            {
                Id = id,
                ProcessNumber = processNumber,
                Name = name,
                BirthDate = birthDate,
                NationalHealthNumber = nationalHealthNumber
            };
        }
    }
}
