using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace digiConnect.digiCentral.Website
{
  /// <summary>
  /// Client of the digiCentral web service. The parameterless constructor takes the endpoint
  /// whose contract is digiCentral.Website.ServiceSoap from the program's config file.
  /// </summary>
  [DebuggerStepThroughAttribute()]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  public partial class ServiceSoapClient : ClientBase<ServiceSoap>, ServiceSoap
  {
    public ServiceSoapClient()
    {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    IsApplicationUpgradeAvailableResponse ServiceSoap.IsApplicationUpgradeAvailable(IsApplicationUpgradeAvailableRequest request)
    {
      return base.Channel.IsApplicationUpgradeAvailable(request);
    }

    public bool IsApplicationUpgradeAvailable(string product, byte major, byte minor)
    {
      IsApplicationUpgradeAvailableRequest inValue = new IsApplicationUpgradeAvailableRequest();
      inValue.Body = new IsApplicationUpgradeAvailableRequestBody();
      inValue.Body.product = product;
      inValue.Body.major = major;
      inValue.Body.minor = minor;
      IsApplicationUpgradeAvailableResponse retVal = ((ServiceSoap)(this)).IsApplicationUpgradeAvailable(inValue);
      return retVal.Body.IsApplicationUpgradeAvailableResult;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetApplicationUpgradeResponse ServiceSoap.GetApplicationUpgrade(GetApplicationUpgradeRequest request)
    {
      return base.Channel.GetApplicationUpgrade(request);
    }

    public string GetApplicationUpgrade(string product, byte major, byte minor, out byte upgradeMajor, out byte upgradeMinor)
    {
      GetApplicationUpgradeRequest inValue = new GetApplicationUpgradeRequest();
      inValue.Body = new GetApplicationUpgradeRequestBody();
      inValue.Body.product = product;
      inValue.Body.major = major;
      inValue.Body.minor = minor;
      GetApplicationUpgradeResponse retVal = ((ServiceSoap)(this)).GetApplicationUpgrade(inValue);
      upgradeMajor = retVal.Body.upgradeMajor;
      upgradeMinor = retVal.Body.upgradeMinor;
      return retVal.Body.GetApplicationUpgradeResult;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetApplicationUpgradeChecksumResponse ServiceSoap.GetApplicationUpgradeChecksum(GetApplicationUpgradeChecksumRequest request)
    {
      return base.Channel.GetApplicationUpgradeChecksum(request);
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    IsFirmwareUpgradeAvailableResponse ServiceSoap.IsFirmwareUpgradeAvailable(IsFirmwareUpgradeAvailableRequest request)
    {
      return base.Channel.IsFirmwareUpgradeAvailable(request);
    }

    public bool IsFirmwareUpgradeAvailable(string serialNumber, byte major, byte minor, byte edition, byte resourcesMajor, byte resourcesMinor)
    {
      IsFirmwareUpgradeAvailableRequest inValue = new IsFirmwareUpgradeAvailableRequest();
      inValue.Body = new IsFirmwareUpgradeAvailableRequestBody();
      inValue.Body.serialNumber = serialNumber;
      inValue.Body.major = major;
      inValue.Body.minor = minor;
      inValue.Body.edition = edition;
      inValue.Body.resourcesMajor = resourcesMajor;
      inValue.Body.resourcesMinor = resourcesMinor;
      IsFirmwareUpgradeAvailableResponse retVal = ((ServiceSoap)(this)).IsFirmwareUpgradeAvailable(inValue);
      return retVal.Body.IsFirmwareUpgradeAvailableResult;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetFirmwareUpgradeResponse ServiceSoap.GetFirmwareUpgrade(GetFirmwareUpgradeRequest request)
    {
      return base.Channel.GetFirmwareUpgrade(request);
    }

    public byte[] GetFirmwareUpgrade(string serialNumber, byte major, byte minor, byte edition, byte resourcesMajor, byte resourcesMinor)
    {
      GetFirmwareUpgradeRequest inValue = new GetFirmwareUpgradeRequest();
      inValue.Body = new GetFirmwareUpgradeRequestBody();
      inValue.Body.serialNumber = serialNumber;
      inValue.Body.major = major;
      inValue.Body.minor = minor;
      inValue.Body.edition = edition;
      inValue.Body.resourcesMajor = resourcesMajor;
      inValue.Body.resourcesMinor = resourcesMinor;
      GetFirmwareUpgradeResponse retVal = ((ServiceSoap)(this)).GetFirmwareUpgrade(inValue);
      return retVal.Body.GetFirmwareUpgradeResult;
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetFirmwareFilenameResponse ServiceSoap.GetFirmwareFilename(GetFirmwareFilenameRequest request)
    {
      return base.Channel.GetFirmwareFilename(request);
    }

    public string GetFirmwareFilename(string serialNumber, byte major, byte minor, byte edition, byte resourcesMajor, byte resourcesMinor)
    {
      GetFirmwareFilenameRequest inValue = new GetFirmwareFilenameRequest();
      inValue.Body = new GetFirmwareFilenameRequestBody();
      inValue.Body.serialNumber = serialNumber;
      inValue.Body.major = major;
      inValue.Body.minor = minor;
      inValue.Body.edition = edition;
      inValue.Body.resourcesMajor = resourcesMajor;
      inValue.Body.resourcesMinor = resourcesMinor;
      GetFirmwareFilenameResponse retVal = ((ServiceSoap)(this)).GetFirmwareFilename(inValue);
      return retVal.Body.GetFirmwareFilenameResult;
    }
  }
}
