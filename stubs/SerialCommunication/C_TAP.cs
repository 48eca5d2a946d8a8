// Stand-in for the C-TAP PIN terminal driver (SerialCommunication) and the terminal on its serial port.
// The terminal of this machine sits on the port named by the setting BOXOFFICE_PINTERMINAL_PORT (default COM9);
// BOXOFFICE_PINTERMINAL_ANSWER = approve (default) | decline | timeout says how it answers a payment request.
// Any other port has no terminal: sending fails with a communication error.
using System;
using SerialCommunication.Enum;

namespace SerialCommunication.Enum
{
    public enum TransactionResult
    {
        Success,
        CommunicationError,
        Timeout,
        Declined
    }
}

namespace SerialCommunication
{
    public class TransactionRequest
    {
        public decimal Amount { get; set; }
        public int OrderNumber { get; set; }
    }

    public class TransactionResponse
    {
        public TransactionResult Result { get; set; }
        public decimal Amount { get; set; }
        public int OrderNumber { get; set; }

        public bool IsValid() => Result == TransactionResult.Success;
    }

    public class C_TAP
    {
        private readonly string _port;
        private TransactionRequest _pending;

        public C_TAP(string pPort)
        {
            _port = pPort;
        }

        private static string TerminalPort => Setting("BOXOFFICE_PINTERMINAL_PORT", "COM9");

        public TransactionResult SendMessage(TransactionRequest pRequest)
        {
            if (!string.Equals(_port, TerminalPort, StringComparison.OrdinalIgnoreCase))
            {
                return TransactionResult.CommunicationError;
            }
            if (pRequest == null || pRequest.Amount <= 0)
            {
                return TransactionResult.CommunicationError;
            }
            _pending = pRequest;
            return TransactionResult.Success;
        }

        public TransactionResponse GetMessage()
        {
            if (_pending == null)
            {
                return new TransactionResponse { Result = TransactionResult.CommunicationError };
            }
            TransactionRequest lRequest = _pending;
            _pending = null;
            TransactionResult lResult = Setting("BOXOFFICE_PINTERMINAL_ANSWER", "approve").ToLowerInvariant() switch
            {
                "decline" => TransactionResult.Declined,
                "timeout" => TransactionResult.Timeout,
                _ => TransactionResult.Success
            };
            return new TransactionResponse { Result = lResult, Amount = lRequest.Amount, OrderNumber = lRequest.OrderNumber };
        }

        private static string Setting(string pName, string pDefault) =>
            Environment.GetEnvironmentVariable(pName) is string lValue && lValue.Length > 0 ? lValue : pDefault;
    }
}
