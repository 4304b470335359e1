using System;
using System.CodeDom.Compiler;
using System.Net.Sockets;
using System.ServiceModel;

namespace digiConnect.digiCentral.Website
{
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [ServiceContractAttribute(Namespace = "digiCentral.Website", ConfigurationName="digiCentral.Website.ServiceSoap")]
  public interface ServiceSoap
  {
    [OperationContractAttribute(Action = "digiCentral.Website/IsApplicationUpgradeAvailable", ReplyAction = "*")]
    IsApplicationUpgradeAvailableResponse IsApplicationUpgradeAvailable(IsApplicationUpgradeAvailableRequest request);

    [OperationContractAttribute(Action = "digiCentral.Website/GetApplicationUpgrade", ReplyAction = "*")]
    GetApplicationUpgradeResponse GetApplicationUpgrade(GetApplicationUpgradeRequest request);

    [OperationContractAttribute(Action = "digiCentral.Website/GetApplicationUpgradeChecksum", ReplyAction = "*")]
    GetApplicationUpgradeChecksumResponse GetApplicationUpgradeChecksum(GetApplicationUpgradeChecksumRequest request);

    [OperationContractAttribute(Action="digiCentral.Website/IsFirmwareUpgradeAvailable", ReplyAction="*")]
    IsFirmwareUpgradeAvailableResponse IsFirmwareUpgradeAvailable(IsFirmwareUpgradeAvailableRequest request);

    [OperationContractAttribute(Action = "digiCentral.Website/GetFirmwareUpgrade", ReplyAction = "*")]
    GetFirmwareUpgradeResponse GetFirmwareUpgrade(GetFirmwareUpgradeRequest request);

    [OperationContractAttribute(Action="digiCentral.Website/GetFirmwareFilename", ReplyAction="*")]
    GetFirmwareFilenameResponse GetFirmwareFilename(GetFirmwareFilenameRequest request);
  }
}
