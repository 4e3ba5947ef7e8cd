// A stand-in for the legacy system's billing services: EDI exchange of invoices and credit notes
// (BillingIntegrationsEDIService), receipts (BillingIntegrationsService), the billing moment of an appointment
// (FacturacaoService) and the PDF of an issued document (RelatoriosService). Invoices, credit notes, receipts and
// issued documents are the SeldeZo database's rows (FACT_FACTURAS, FACT_NOTAS_CREDITO_DEBITO, FACT_RECIBOS,
// CLI_DOCUMENTOS_EMITIDOS).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Dapper;
using GarvaTec.LegacyServices.BillingIntegrationsEDIService;
using GarvaTec.LegacyServices.BillingIntegrationsService;
using GarvaTec.LegacyServices.FacturacaoService;

namespace LegacySystem
{
    /// <summary>BillingIntegrationsEDIService: the documents waiting in an EDI state, their UBL, and their state changes.</summary>
    internal class BillingIntegrationsEDIServiceStandIn
    {
        public Guid[] GetInvoices(Guid? pkOrganization, int numberOfDocuments, string state)
        {
            return Documents("FACT_FACTURAS", pkOrganization, numberOfDocuments, state);
        }

        public Guid[] GetCreditNotes(Guid? pkOrganization, int numberOfDocuments, string state)
        {
            return Documents("FACT_NOTAS_CREDITO_DEBITO", pkOrganization, numberOfDocuments, state);
        }

        public EDIDocumentResult GetInvoiceDetail(Guid pkInvoice, bool pdfIncluded)
        {
            return Detail("FACT_FACTURAS", "Invoice", pkInvoice, pdfIncluded);
        }

        public EDIDocumentResult GetCreditNoteDetail(Guid pkCreditNote, bool pdfIncluded)
        {
            return Detail("FACT_NOTAS_CREDITO_DEBITO", "CreditNote", pkCreditNote, pdfIncluded);
        }

        public void ChangeInvoiceState(Guid invoiceId, string state, string stateMessage)
        {
            ChangeState("FACT_FACTURAS", invoiceId, state, stateMessage);
        }

        public void ChangeCreditNoteState(Guid creditNoteId, string state, string stateMessage)
        {
            ChangeState("FACT_NOTAS_CREDITO_DEBITO", creditNoteId, state, stateMessage);
        }

        /// <summary>The oldest documents (of the organization, when given) in the EDI state, at most numberOfDocuments.</summary>
        private static Guid[] Documents(string table, Guid? pkOrganization, int numberOfDocuments, string state)
        {
            using (var connection = SeldeZoDatabase.Open())
                return connection.Query<Guid>("SELECT Pk FROM " + table + " WHERE Sys_deleted = 0 AND Estado_EDI = @state AND (@pkOrganization IS NULL OR Pk_organizacao_emissora = @pkOrganization) ORDER BY Data, Numero",
                    new { state, pkOrganization }).Take(Math.Max(numberOfDocuments, 0)).ToArray();
        }

        /// <summary>The document as a UBL 2.1 document (with its PDF embedded when asked).</summary>
        private static EDIDocumentResult Detail(string table, string ublType, Guid pk, bool pdfIncluded)
        {
            dynamic document;
            using (var connection = SeldeZoDatabase.Open())
                document = connection.QueryFirstOrDefault("SELECT d.Numero, d.Data, d.Valor_total, o.Nome AS Organizacao, o.Codigo AS CodigoOrganizacao, u.Nome AS Utente FROM " + table +
                    " d INNER JOIN ORG_ORGANIZACOES o ON o.Pk = d.Pk_organizacao_emissora LEFT JOIN CLI_UTENTES u ON u.Pk = d.Pk_utente WHERE d.Pk = @pk AND d.Sys_deleted = 0", new { pk });
            if (document == null)
                return new EDIDocumentResult { Sucess = false, ErrorMessage = "Document " + pk + " does not exist." };

            XNamespace root = "urn:oasis:names:specification:ubl:schema:xsd:" + ublType + "-2";
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
            string total = ((decimal)document.Valor_total).ToString("0.00", CultureInfo.InvariantCulture);
            var ubl = new XElement(root + ublType,
                new XAttribute(XNamespace.Xmlns + "cbc", cbc), new XAttribute(XNamespace.Xmlns + "cac", cac),
                new XElement(cbc + "UBLVersionID", "2.1"),
                new XElement(cbc + "ID", (string)document.Numero),
                new XElement(cbc + "IssueDate", ((DateTime)document.Data).ToString("yyyy-MM-dd")),
                new XElement(cbc + "DocumentCurrencyCode", "EUR"),
                new XElement(cac + "AccountingSupplierParty", new XElement(cac + "Party",
                    new XElement(cac + "PartyIdentification", new XElement(cbc + "ID", (string)document.CodigoOrganizacao)),
                    new XElement(cac + "PartyName", new XElement(cbc + "Name", (string)document.Organizacao)))),
                new XElement(cac + "AccountingCustomerParty", new XElement(cac + "Party",
                    new XElement(cac + "PartyName", new XElement(cbc + "Name", (string)document.Utente)))),
                new XElement(cac + "LegalMonetaryTotal", new XElement(cbc + "PayableAmount", new XAttribute("currencyID", "EUR"), total)));
            if (pdfIncluded)
            {
                byte[] pdf = Pdf.Document(ublType + " " + (string)document.Numero, new[]
                {
                    "Issued by: " + (string)document.Organizacao,
                    "Customer: " + (string)document.Utente,
                    "Date: " + ((DateTime)document.Data).ToString("yyyy-MM-dd"),
                    "Total: " + total + " EUR",
                });
                ubl.Add(new XElement(cac + "AdditionalDocumentReference",
                    new XElement(cbc + "ID", (string)document.Numero),
                    new XElement(cac + "Attachment", new XElement(cbc + "EmbeddedDocumentBinaryObject",
                        new XAttribute("mimeCode", "application/pdf"), new XAttribute("filename", (string)document.Numero + ".pdf"), Convert.ToBase64String(pdf)))));
            }
            return new EDIDocumentResult { Sucess = true, Ubl = ubl.ToString(SaveOptions.DisableFormatting) };
        }

        private static void ChangeState(string table, Guid pk, string state, string stateMessage)
        {
            if (string.IsNullOrWhiteSpace(state))
                throw new SoapException("The EDI state is required.", SoapException.ClientFaultCode);
            using (var connection = SeldeZoDatabase.Open())
                if (connection.Execute("UPDATE " + table + " SET Estado_EDI = @state, Mensagem_estado_EDI = @stateMessage WHERE Pk = @pk AND Sys_deleted = 0", new { pk, state, stateMessage }) == 0)
                    throw new SoapException("Document " + pk + " does not exist.", SoapException.ClientFaultCode);
        }
    }

    /// <summary>BillingIntegrationsService: receipts settling an invoice.</summary>
    internal partial class BillingIntegrationsServiceStandIn
    {
        /// <summary>The payment methods a receipt takes; a bank transfer needs bank details, which the request has not.</summary>
        private enum PaymentMethod { Cash = 1, Card = 2, Cheque = 3, BankTransfer = 4 }

        /// <summary>
        /// Settles the invoice of the organization with a receipt numbered next in its series ("RC year/n") dated the
        /// request's date, for the invoice's total, and records the receipt as a document issued to the invoice's
        /// patient. Refused (Error, no ReceiptId) by the legacy system's rules.
        /// </summary>
        public IssueReceiptResult IssueReceipt(IssueReceiptRequest request)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                Guid? organization = connection.QueryFirstOrDefault<Guid?>("SELECT Pk FROM ORG_ORGANIZACOES WHERE M1SysClKey = @OrganizationId", new { request.OrganizationId });
                if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM ORG_ESTRUTURA_ORGANICA WHERE M1SysClKey = @OrganicUnitId AND Pk_organizacao = @organization", new { request.OrganicUnitId, organization }) == 0)
                    return Refused(IssueReceiptErrors.OrganicUnitNotFromOrganization, "The organic unit is not of the organization.");
                if (!Enum.IsDefined(typeof(PaymentMethod), request.PaymentMethod))
                    return Refused(IssueReceiptErrors.InvalidPaymentMode, "Unknown payment method " + request.PaymentMethod + ".");
                if (request.PaymentMethod == (int)PaymentMethod.BankTransfer)
                    return Refused(IssueReceiptErrors.BankTransferWithoutBankInformation, "A bank transfer needs the bank's details.");
                dynamic invoice = connection.QueryFirstOrDefault("SELECT Pk, Numero, Data, Valor_total, Pk_utente FROM FACT_FACTURAS WHERE M1SysClKey = @InvoiceId AND Pk_organizacao_emissora = @organization AND Sys_deleted = 0",
                    new { request.InvoiceId, organization });
                if (invoice == null)
                    return Refused(IssueReceiptErrors.Unexpected, "Invoice " + request.InvoiceId + " does not exist in the organization.");
                if (request.Date.Date < ((DateTime)invoice.Data).Date)
                    return Refused(IssueReceiptErrors.ReceiptDateCantBeOlderThanDocumentsToBeSettled, "The receipt is dated before the invoice.");
                if (connection.ExecuteScalar<int>("SELECT COUNT(*) FROM FACT_RECIBOS WHERE Pk_factura = @Pk", new { Pk = (Guid)invoice.Pk }) > 0)
                    return Refused(IssueReceiptErrors.Unexpected, "Invoice " + request.InvoiceId + " is settled already.");
                DateTime? last = connection.ExecuteScalar<DateTime?>("SELECT MAX(data) FROM FACT_RECIBOS WHERE Pk_organizacao = @organization", new { organization });
                if (last > request.Date)
                    return Refused(IssueReceiptErrors.ReceiptDateCantBeOlderThanLastReceiptInSameSerie, "The series has a later receipt.");

                int id = connection.ExecuteScalar<int>("SELECT COALESCE(MAX(M1SysClKey), 0) + 1 FROM FACT_RECIBOS");
                int inYear = connection.ExecuteScalar<int>("SELECT COUNT(*) FROM FACT_RECIBOS WHERE Pk_organizacao = @organization AND data >= @year", new { organization, year = new DateTime(request.Date.Year, 1, 1) }) + 1;
                string number = "RC " + request.Date.Year + "/" + inYear;
                connection.Execute("INSERT INTO FACT_RECIBOS (Pk, M1SysClKey, paymentrefno, data, valor, Pk_factura, Pk_organizacao, Modo_pagamento) VALUES (@pk, @id, @number, @Date, @valor, @invoice, @organization, @PaymentMethod)",
                    new { pk = Guid.NewGuid(), id, number, request.Date, valor = (decimal)invoice.Valor_total, invoice = (Guid)invoice.Pk, organization, request.PaymentMethod });
                connection.Execute(@"INSERT INTO CLI_DOCUMENTOS_EMITIDOS (Pk, M1SysClKey, Pk_utente, Nome_documento, Data, Pk_utilizador_emissor, Sys_deleted)
                    SELECT @pk, COALESCE(MAX(M1SysClKey), 0) + 1, @patient, @name, @Date, @UserId, 0 FROM CLI_DOCUMENTOS_EMITIDOS",
                    new { pk = Guid.NewGuid(), patient = (Guid)invoice.Pk_utente, name = "Recibo " + number + " (factura " + (string)invoice.Numero + ")", request.Date, request.UserId });
                return new IssueReceiptResult { ReceiptId = id, ReceiptNumber = number };
            }
        }

        private static IssueReceiptResult Refused(IssueReceiptErrors code, string message)
        {
            return new IssueReceiptResult { Error = new IssueReceiptError { Code = code, Message = message } };
        }
    }

    /// <summary>FacturacaoService: when an appointment is billed.</summary>
    internal class FacturacaoServiceStandIn
    {
        /// <summary>
        /// An appointment a health plan pays is billed at admission, one the patient pays at booking; an appointment
        /// the organization does not have has no billing moment (Indefinido).
        /// </summary>
        public MomentoFaturacao ObterMomentoFaturacao(Guid pkMarcacao, int pkOrganizacao)
        {
            using (var connection = SeldeZoDatabase.Open())
            {
                Guid?[] plan = connection.Query<Guid?>("SELECT m.Pk_plano_saude_responsavel_por_pagamento FROM ORG_MARCACOES_AGENDA m INNER JOIN ORG_ORGANIZACOES o ON o.Pk = m.Pk_organizacao WHERE m.Pk = @pkMarcacao AND o.M1SysClKey = @pkOrganizacao AND m.Sys_deleted = 0",
                    new { pkMarcacao, pkOrganizacao }).ToArray();
                if (plan.Length == 0)
                    return MomentoFaturacao.Indefinido;
                return plan[0].HasValue ? MomentoFaturacao.NoMomentoAdmissao : MomentoFaturacao.NoMomentoMarcacao;
            }
        }
    }

    /// <summary>RelatoriosService: reports of issued documents.</summary>
    internal class RelatoriosServiceStandIn
    {
        /// <summary>The issued document as a PDF of its data; a SOAP fault when there is no such document.</summary>
        public byte[] GenerateIssuedDocumentPDF(int documentId)
        {
            dynamic document;
            using (var connection = SeldeZoDatabase.Open())
                document = connection.QueryFirstOrDefault("SELECT d.Nome_documento, d.Data, u.Nome AS Utente, u.Np FROM CLI_DOCUMENTOS_EMITIDOS d INNER JOIN CLI_UTENTES u ON u.Pk = d.Pk_utente WHERE d.M1SysClKey = @documentId AND d.Sys_deleted = 0",
                    new { documentId });
            if (document == null)
                throw new SoapException("Issued document " + documentId + " does not exist.", SoapException.ClientFaultCode);
            return Pdf.Document((string)document.Nome_documento, new[]
            {
                "Document no. " + documentId,
                "Patient: " + (string)document.Utente + " (process no. " + (long)document.Np + ")",
                "Issued: " + ((DateTime)document.Data).ToString("yyyy-MM-dd HH:mm"),
            });
        }
    }

    /// <summary>A plain one-page PDF (PDF 1.4, Helvetica, Latin-1 text) of a title and lines of text.</summary>
    internal static class Pdf
    {
        public static byte[] Document(string title, IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 16 Tf 50 790 Td (" + Escape(title) + ") Tj /F1 11 Tf");
            foreach (string line in lines)
                text.Append(" 0 -20 Td (" + Escape(line) + ") Tj");
            text.Append(" ET");
            string content = text.ToString();
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + Encoding.GetEncoding(28591).GetByteCount(content) + " >>\nstream\n" + content + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            foreach (string item in objects)
            {
                offsets.Add(Encoding.GetEncoding(28591).GetByteCount(pdf.ToString()));
                pdf.Append(offsets.Count + " 0 obj\n" + item + "\nendobj\n");
            }
            int xref = Encoding.GetEncoding(28591).GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.GetEncoding(28591).GetBytes(pdf.ToString());
        }

        private static string Escape(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}
