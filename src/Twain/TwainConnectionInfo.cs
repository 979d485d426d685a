/*
 * Describes one scanner connection and builds its display text from the model and address.
 */
using System;

namespace QuickScanToolModels.Twain
{
    public class TwainConnectionInfo
    {
        public TwainConnectionType Type { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string ScannerAddress { get; set; }

        public override string ToString()
        {

            // BOX and both NETWORK types give "Model (address)", and both USB types give only the
            // model. For example, Model "X" with address "host1" gives "X (host1)". These cases
            // print even when fields are null or empty, so a USB entry with no model gives "".
            switch (Type)
            {
                case TwainConnectionType.BOX:
                    return $"{Model} ({ScannerAddress})";
                case TwainConnectionType.NETWORK:
                case TwainConnectionType.NETWORK2:
                    return $"{Model} ({ScannerAddress})";
                case TwainConnectionType.USB:
                case TwainConnectionType.USB2:
                    return $"{Model}";
                // Any other type picks the fullest form available: model with address, model
                // alone, or "-" when Model is null or empty.
                default:
                    if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(ScannerAddress))
                    {
                        return $"{Model} ({ScannerAddress})";
                    }
                    else if (!string.IsNullOrEmpty(Model))
                    {
                        return $"{Model}";
                    }
                    return $"-";
                    
            }
        }
    }
}
