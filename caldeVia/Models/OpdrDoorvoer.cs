/*
 * Data record mapped to a SQLite table through its attributes. Id is the local key, while ServerId
 * and Uid are plain values set in the constructor and otherwise left to callers. Photos are held
 * as raw byte arrays, and the boolean flags are plain properties that the class never changes
 * itself. ShallowCopy returns a field-by-field duplicate of an instance.
 */
using System;
using SQLite;

namespace caldeVia.Models
{
    public class OpdrDoorvoer
    {
        /// <summary>
        /// Each new instance starts with ServerId 0 (not yet known to the server) and its own fresh
        /// GUID string in Uid, so two instances never share a Uid unless one is copied.
        /// </summary>
        public OpdrDoorvoer()
        {
            ServerId = 0;
            Uid = Guid.NewGuid().ToString();
        }
        /// <summary>
        /// With AutoIncrement, the database picks Id when the row is inserted.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int ServerId { get; set; }
        public int OpdrachtId { get; set; }
        public int DoorvoerNummer { get; set; }
        public string StickerNummer { get; set; }
        public string Locatie { get; set; }
        public int CoordinaatX { get; set; }
        public int CoordinaatY { get; set; }
        public string WandVloer { get; set; }
        public string SoortDoorvoer { get; set; }
        public int DoorvoerHoogte { get; set; }
        public int DoorvoerBreedte { get; set; }
        public int DoorvoerDiameter { get; set; }
        public string SoortSparing { get; set; }
        public string CodeLetter { get; set; }
        public string CodeOmschrijving { get; set; }
        public byte[] FotoVoor { get; set; }
        public byte[] FotoNa { get; set; }

        public bool Gewijzigd { get; set; }
        public bool Verwijderd { get; set; }

        public bool Gereed { get; set; }
        public string Opmerkingen { get; set; }
        public int AantalDoorvoeren { get; set; }
        public int SparingBreedte { get; set; }
        public int SparingHoogte { get; set; }
        public string NaamMonteur { get; set; }
        /// <summary>
        /// Nullable, so a record without this date stores NULL instead of a default DateTime.
        /// </summary>
        public DateTime? DatumUitvoer { get; set; }


        public string Afdichting { get; set; }
        public string Isolatie { get; set; }
        public string Afwerking { get; set; }
        public string Materiaal { get; set; }

        public string Uid { get; set; }

        /// <summary>
        /// MemberwiseClone copies each field as it is: FotoVoor and FotoNa stay the same arrays as
        /// in the original, and Id and Uid are copied unchanged.
        /// </summary>
        public OpdrDoorvoer ShallowCopy()
        {
            return (OpdrDoorvoer)this.MemberwiseClone();
        }

    }
}
