/*
 * Data contracts exchanged with the SOAP service. Each class is serialized by the
 * DataContractSerializer under the namespace in its attribute, and each member is matched by name.
 * So renaming a property or changing the namespace breaks the exchange with the service, while an
 * element that does not arrive leaves its default value. ServiceProxy returns and sends these
 * types, and Utilities and AppLinkedViewModel copy them to and from the local tables.
 */
using System.Runtime.Serialization;

// Data contracts of the global-namespace ISellavioService (ISellavioService.cs). The app and the
// service stand-in (stubs/SellavioService) share this file.

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class UserInfo
{
    /// <summary>
    /// Checked before the other members: AppLinkedViewModel throws with this text when it is not
    /// empty.
    /// </summary>
    [DataMember] public string Error { get; set; }
    /// <summary>
    /// Copied to the stored user together with the members below; MagOpdrachtenAanmaken goes to
    /// MagOpdrAanmaken.
    /// </summary>
    [DataMember] public string Token { get; set; }
    [DataMember] public string FullName { get; set; }
    [DataMember] public string EmailAddress { get; set; }
    [DataMember] public bool MagOpdrachtenAanmaken { get; set; }
    [DataMember] public string BedrijfsNaam { get; set; }
    [DataMember] public string BedrijfId { get; set; }
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class AppLinkInfo
{
    [DataMember] public string Error { get; set; }
    /// <summary>
    /// Lowercased, then used to find the stored account with the same name.
    /// </summary>
    [DataMember] public string Username { get; set; }
    /// <summary>
    /// Read only after Error was found empty.
    /// </summary>
    [DataMember] public UserInfo User { get; set; }
    /// <summary>
    /// Only the projects from GetOpdrachtInfo whose Id is in this list are downloaded.
    /// </summary>
    [DataMember] public int[] OpdrachtIds { get; set; }
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class OpdrachtInfo
{
    /// <summary>
    /// Becomes the local project Id, and is compared with OpdrachtIds and with projects already
    /// stored.
    /// </summary>
    [DataMember] public int Id { get; set; }
    [DataMember] public string BedrijfsNaam { get; set; }
    [DataMember] public string BedrijfId { get; set; }
    [DataMember] public string NaamProject { get; set; }
    [DataMember] public string RuimteOmschrijving { get; set; }
    [DataMember] public string Omschrijving { get; set; }
    [DataMember] public bool VoorWerk { get; set; }
    [DataMember] public bool TekeningAanwezig { get; set; }
    [DataMember] public bool CheckedOut { get; set; }
    [DataMember] public byte[] Thumbnail { get; set; }
    /// <summary>
    /// Not copied when a link opens projects; the value from OpdrachtExtra is used instead.
    /// </summary>
    [DataMember] public int ContentVersie { get; set; }
}

/// <summary>
/// The answer to CheckOutOpdracht, where null makes the link download stop with an error.
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class OpdrachtExtra
{
    [DataMember] public int OpdrachtId { get; set; }
    /// <summary>
    /// Naam, Image, Height and Width are stored only when the project has TekeningAanwezig set;
    /// Width goes to the local Widht.
    /// </summary>
    [DataMember] public string Naam { get; set; }
    [DataMember] public int ContentVersie { get; set; }
    [DataMember] public byte[] Image { get; set; }
    [DataMember] public int Height { get; set; }
    [DataMember] public int Width { get; set; }
    [DataMember] public int AantalDoorvoeren { get; set; }
}

/// <summary>
/// One item of a project as the service keeps it: the fields of the local OpdrDoorvoer, with the
/// service's own key in Id and the device's identity in Uid.
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class DoorvoerInfo
{
    /// <summary>
    /// Copied to ServerId locally and copied back from it on upload.
    /// </summary>
    [DataMember] public int Id { get; set; }
    [DataMember] public string Uid { get; set; }
    [DataMember] public int OpdrachtId { get; set; }
    [DataMember] public int DoorvoerNummer { get; set; }
    [DataMember] public string StickerNummer { get; set; }
    [DataMember] public string Locatie { get; set; }
    /// <summary>
    /// The coordinates are ints; PuntGeplaatstConverter treats an X above 0 as marked on the
    /// drawing.
    /// </summary>
    [DataMember] public int CoordinaatX { get; set; }
    [DataMember] public int CoordinaatY { get; set; }
    [DataMember] public string WandVloer { get; set; }
    [DataMember] public string SoortDoorvoer { get; set; }
    [DataMember] public int DoorvoerHoogte { get; set; }
    [DataMember] public int DoorvoerBreedte { get; set; }
    [DataMember] public int DoorvoerDiameter { get; set; }
    [DataMember] public string SoortSparing { get; set; }
    [DataMember] public string CodeLetter { get; set; }
    [DataMember] public string CodeOmschrijving { get; set; }
    [DataMember] public byte[] FotoVoor { get; set; }
    [DataMember] public byte[] FotoNa { get; set; }
    [DataMember] public bool Gereed { get; set; }
    [DataMember] public string Opmerkingen { get; set; }
    [DataMember] public int AantalDoorvoeren { get; set; }
    [DataMember] public int SparingBreedte { get; set; }
    [DataMember] public int SparingHoogte { get; set; }
    [DataMember] public string NaamMonteur { get; set; }
    /// <summary>
    /// Nullable, so an item without a date keeps null both ways.
    /// </summary>
    [DataMember] public System.DateTime? DatumUitvoer { get; set; }
    [DataMember] public string Afdichting { get; set; }
    [DataMember] public string Isolatie { get; set; }
    [DataMember] public string Afwerking { get; set; }
    [DataMember] public string Materiaal { get; set; }
}

/// <summary>
/// Carries no data members.
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class Doorvoer
{
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class DoorvoerType
{
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class DoorvoerV3
{
    /// <summary>
    /// Stored as OrigId in DbDoorvoerV2.
    /// </summary>
    [DataMember] public int Id { get; set; }
    [DataMember] public string Code { get; set; }
    [DataMember] public string Omschrijving { get; set; }
    [DataMember] public string Object { get; set; }
    [DataMember] public string SoortSparing { get; set; }
    [DataMember] public string SoortDoorvoer { get; set; }
    [DataMember] public string TekeningCode { get; set; }
    [DataMember] public string Isolatie { get; set; }
    [DataMember] public string Afwerking { get; set; }
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class DoorvoerTypeV3
{
    [DataMember] public int Id { get; set; }
    [DataMember] public string SoortDoorvoer { get; set; }
    /// <summary>
    /// The three flags are copied unchanged to DbDoorvoerTypeV2.
    /// </summary>
    [DataMember] public bool VraagDiameter { get; set; }
    [DataMember] public bool VraagHoogte { get; set; }
    [DataMember] public bool VraagBreedte { get; set; }
}

[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class ContentV2
{
    [DataMember] public string SoortDoorvoer { get; set; }
    [DataMember] public string Object { get; set; }
    [DataMember] public string SoortSparing { get; set; }
    [DataMember] public string Afdichting { get; set; }
    [DataMember] public string Isolatie { get; set; }
    [DataMember] public string Afwerking { get; set; }
    [DataMember] public string TekeningCode { get; set; }
}

/// <summary>
/// A brand name for a finish; UserId is the company id, or "Basis" for the shared list.
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class ContentV2Merken
{
    /// <summary>
    /// Compared with "Basis" or a company id, per the class summary.
    /// </summary>
    [DataMember] public string UserId { get; set; }
    [DataMember] public string Afwerking { get; set; }
    [DataMember] public string Merknaam { get; set; }
}

/// <summary>
/// The answer to SyncDoorvoer and DeleteDoorvoer.
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class SyncResult
{
    [DataMember] public int ResultId { get; set; }
    [DataMember] public bool Updated { get; set; }
    [DataMember] public bool Deleted { get; set; }
    [DataMember] public string Message { get; set; }
}

/// <summary>
/// The answer to GetProductImage for the given Code.
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WCFServices")]
public class ProductImage
{
    [DataMember] public string Code { get; set; }
    [DataMember] public byte[] Image { get; set; }
    [DataMember] public string Omschrijving { get; set; }
}
