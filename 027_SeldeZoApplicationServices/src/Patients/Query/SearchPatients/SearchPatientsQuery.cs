/*
 * Carries optional patient search filters and paging as a MediatR request, answered with either a
 * page of SearchPatientResult rows or a SearchPatientsQueryErrorCode. Every filter can be left
 * null. IsAnyFieldFilled lets the handling code tell whether at least one filter was actually
 * given.
 */
using API.Pagination;
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Patients.Query.SearchPatients
{
    public class SearchPatientsQuery : IRequest<ServiceResponseWithSuccessOrError<PagedModel<SearchPatientResult>, SearchPatientsQueryErrorCode>>
    {
        /// <summary>
        /// Copies each argument into its property as given, with no checks, so null filters and a
        /// null PaginationParameters stay null.
        /// </summary>
        public SearchPatientsQuery(DateTime? dateOfBirth, string name, long? processNumber, string employeeNumber, string identityDocumentNumber, string taxNumber, long? nationalHealthServiceNumber, string phone, string mobilePhone, string emailAddress, PaginationParameters paginationParameters, long insertUser)
        {
            DateOfBirth = dateOfBirth;
            Name = name;
            ProcessNumber = processNumber;
            EmployeeNumber = employeeNumber;
            IdentityDocumentNumber = identityDocumentNumber;
            TaxNumber = taxNumber;
            NationalHealthServiceNumber = nationalHealthServiceNumber;
            Phone = phone;
            MobilePhone = mobilePhone;
            EmailAddress = emailAddress;
            PaginationParameters = paginationParameters;
            InsertUser = insertUser;
        }

        public DateTime? DateOfBirth { get; set; }
        public string Name { get; set; }
        public long? ProcessNumber { get; set; }
        public string EmployeeNumber { get; set; }
        public string IdentityDocumentNumber { get; set; }
        public string TaxNumber { get; set; }
        public long? NationalHealthServiceNumber { get; set; }
        public string Phone { get; set; }
        public string MobilePhone { get; set; }
        public string EmailAddress { get; set; }
        public PaginationParameters PaginationParameters { get; set; }
        /// <summary>
        /// Neither InsertUser nor PaginationParameters is looked at by IsAnyFieldFilled, so they
        /// never count as a filter.
        /// </summary>
        public long InsertUser { get; set; }
        /// <summary>
        /// For example, Name "   " with every other filter null gives false, while EmployeeNumber "
        /// " alone gives true. The checks short-circuit in order, so the first filled filter
        /// decides the result.
        /// </summary>
        public bool IsAnyFieldFilled
        {
            get
            {
                // Strings count only when they are non-empty, but whitespace counts as filled,
                // except in Name, which gives no search words. Nullable values count when they are
                // not null, so a ProcessNumber of 0 counts as filled.
                return DateOfBirth != null
                    || !String.IsNullOrWhiteSpace(Name)
                    || ProcessNumber != null
                    || !String.IsNullOrEmpty(EmployeeNumber)
                    || !String.IsNullOrEmpty(IdentityDocumentNumber)
                    || !String.IsNullOrEmpty(TaxNumber)
                    || NationalHealthServiceNumber != null
                    || !String.IsNullOrEmpty(Phone)
                    || !String.IsNullOrEmpty(MobilePhone)
                    || !String.IsNullOrEmpty(EmailAddress);
            }
        }
    }
}
