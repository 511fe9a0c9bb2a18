using System;
using System.Collections.Generic;

namespace ZATCA.Entity
{
    /// <summary>A certificate signing request of a machine: the Base64 PEM CSR, its private key, and the issued certificate.</summary>
    public class CSR
    {
        public string csr = "", pk = "", mcid = "", Cer = "";
    }

    /// <summary>A sample invoice as kept in the compliance sample files.</summary>
    [Serializable]
    public class SInvoice
    {
        public string uuid = "", invoiceHash = "", invoice = "";
    }

    /// <summary>The API's answer to a CSID request: the certificate (binarySecurityToken) and its secret.</summary>
    public class ResponseObject
    {
        public string requestID = "", binarySecurityToken = "", secret = "";
    }

    public class MessageModel
    {
        public string type = "", code = "", category = "", message = "";
    }

    public class ValidationResult
    {
        public List<MessageModel> infoMessages = new List<MessageModel>(), warningMessages = new List<MessageModel>(), errorMessages = new List<MessageModel>();
        public string status = "";

        public override string ToString()
        {
            string s = status;
            foreach (MessageModel m in errorMessages) s += "\r\n" + m.code + " : " + m.message;
            foreach (MessageModel m in warningMessages) s += "\r\n" + m.code + " : " + m.message;
            return s;
        }
    }

    /// <summary>The API's answer to a compliance check of one invoice.</summary>
    public class ComplianceResult
    {
        public ValidationResult validationResults = new ValidationResult();
    }
}
