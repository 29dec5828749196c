using System.Globalization;
using System.Reflection;
using System.Resources;

namespace BradeZo.IOPlugIn
{
  /// <summary>
  ///   Classe ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
  /// </summary>
  // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
  // via un outil comme ResGen ou Visual Studio.
  // Pour ajouter ou supprimer un membre, modifiez votre fichier ResX, puis réexécutez ResGen
  // avec l'option /str ou régénérez votre projet VS.
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class Resources
  {

    private static ResourceManager _resourceManager;

    private static CultureInfo _resourceCulture;


    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources()
    {
    }

    /// <summary>
    ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (ReferenceEquals(_resourceManager, null))
        {
          var temp = new ResourceManager("BradeZo.IOPlugIn.Resources", typeof(Resources).Assembly);
          _resourceManager = temp;
        }
        return _resourceManager;
      }
    }

    /// <summary>
    ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
    ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get { return _resourceCulture; }
      set { _resourceCulture = value; }
    }


    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la lecture des données via Actisense....
    /// </summary>
    internal static string ActisenseDataReadFailed
    {
      get { return ResourceManager.GetString("ActisenseDataReadFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Port non ouvert, échec de la lecture des données via Actisense..
    /// </summary>
    internal static string ActisenseDataReadFailedPortNotOpened
    {
      get { return ResourceManager.GetString("ActisenseDataReadFailedPortNotOpened", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;écriture des données via Actisense....
    /// </summary>
    internal static string ActisenseDataWriteFailed
    {
      get { return ResourceManager.GetString("ActisenseDataWriteFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Port non ouvert. Erreur dans l&apos;écriture des données via Actisense..
    /// </summary>
    internal static string ActisenseDataWriteFailedPortNotOpened
    {
      get { return ResourceManager.GetString("ActisenseDataWriteFailedPortNotOpened", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;initialisation du gestionnaire de callback pour la configuration Actisense du CAN..
    /// </summary>
    internal static string ActisenseDecodeCanConfigCallBackSetupFailed
    {
      get { return ResourceManager.GetString("ActisenseDecodeCanConfigCallBackSetupFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;obtention de l&apos;adresse NMEA2000 locale via l&apos;acquisition du AddressClaim du device Actisense..
    /// </summary>
    internal static string ActisenseGetDeviceAddressFailed
    {
      get { return ResourceManager.GetString("ActisenseGetDeviceAddressFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur - Impossible de trouver l&apos;appareil Actisense NGT-1..
    /// </summary>
    internal static string ActisenseHardwareNotFound
    {
      get { return ResourceManager.GetString("ActisenseHardwareNotFound", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;initialisation du port NMEA2000 Actisense..
    /// </summary>
    internal static string ActisenseInitFailed
    {
      get { return ResourceManager.GetString("ActisenseInitFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;initialisation du fonctionnement de la librairie Actisense pour NMEA2000.
    /// </summary>
    internal static string ActisenseLibInitFailed
    {
      get { return ResourceManager.GetString("ActisenseLibInitFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Actisense NGT-1.
    /// </summary>
    internal static string ActisenseNgt1Name
    {
      get { return ResourceManager.GetString("ActisenseNgt1Name", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la lecture NMEA2000 via Actisense..
    /// </summary>
    internal static string ActisenseNMEA2KReadException
    {
      get { return ResourceManager.GetString("ActisenseNMEA2KReadException", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la méthode NMEA2000 NativeRead. En relisant depuis le buffer d&apos;entrée NMEA2000 Actisense..
    /// </summary>
    internal static string ActisenseNMEA2KReadExceptionInNativeMethod
    {
      get { return ResourceManager.GetString("ActisenseNMEA2KReadExceptionInNativeMethod", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Des paquets peuvent avoir été perdus dans le buffer d&apos;entrée NMEA2000 Actisense en raison d&apos;un lecture trop lente..
    /// </summary>
    internal static string ActisenseNMEA2KReadPacketLost
    {
      get { return ResourceManager.GetString("ActisenseNMEA2KReadPacketLost", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la méthode NMEA2000 NativeWrite. En écrivant depuis le buffer d&apos;entrée NMEA2000 Actisense..
    /// </summary>
    internal static string ActisenseNMEA2KSetOperatingModeFailed
    {
      get { return ResourceManager.GetString("ActisenseNMEA2KSetOperatingModeFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la fermeture du port Actisense..
    /// </summary>
    internal static string ActisensePortClosingFailed
    {
      get { return ResourceManager.GetString("ActisensePortClosingFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;ouverture du port NMEA2000 Actisense..
    /// </summary>
    internal static string ActisensePortOpening
    {
      get { return ResourceManager.GetString("ActisensePortOpening", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;initialisation du gestionnaire de callback à la réception de données Actisense..
    /// </summary>
    internal static string ActisenseRxCallBackSetupFailed
    {
      get { return ResourceManager.GetString("ActisenseRxCallBackSetupFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la fermeture du port série Actisense..
    /// </summary>
    internal static string ActisenseSerialPortClosingFailed
    {
      get { return ResourceManager.GetString("ActisenseSerialPortClosingFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la méthode d&apos;énumération des ports-série Actisense..
    /// </summary>
    internal static string ActisenseSerialPortEnumerationFailed
    {
      get { return ResourceManager.GetString("ActisenseSerialPortEnumerationFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;ouverture du port série Actisense..
    /// </summary>
    internal static string ActisenseSerialPortOpeningFailed
    {
      get { return ResourceManager.GetString("ActisenseSerialPortOpeningFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la recherche des ports-série Actisense..
    /// </summary>
    internal static string ActisenseSerialPortSearchFailed
    {
      get { return ResourceManager.GetString("ActisenseSerialPortSearchFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la destruction du port série virtuel Actisense (ActiLink)..
    /// </summary>
    internal static string ActisenseVirtualSerialPortDestroyFailed
    {
      get { return ResourceManager.GetString("ActisenseVirtualSerialPortDestroyFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à SeaDriver.
    /// </summary>
    internal static string SeaDriverUIName
    {
      get { return ResourceManager.GetString("SeaDriverUIName", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans la lecture des données sur le réseau..
    /// </summary>
    internal static string TcpReadFailed
    {
      get { return ResourceManager.GetString("TcpReadFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Socket TCP.
    /// </summary>
    internal static string TcpUIName
    {
      get { return ResourceManager.GetString("TcpUIName", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Erreur dans l&apos;écriture des données sur le réseau..
    /// </summary>
    internal static string TcpWriteFailed
    {
      get { return ResourceManager.GetString("TcpWriteFailed", _resourceCulture); }
    }

    /// <summary>
    ///   Recherche une chaîne localisée semblable à Socket TCP / IP .
    /// </summary>
    internal static string VisualBasicUIName
    {
      get { return ResourceManager.GetString("VisualBasicUIName", _resourceCulture); }
    }
  }
}
