namespace GarvoNo {
    
    /// <summary>
    /// A printer in the computer inventory (ComputerInventoryRequest.printers), as PrinterInformation fills it.
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class InventoryPrinter {
        
        public string name { get; set; }
        
        public string uri { get; set; }
        
        public string type { get; set; }
        
        public string location { get; set; }
        
        public string model { get; set; }
        
        public string cupsName { get; set; }
    }
}
