/*
 * Copies the service's data contracts into the local table rows and back, member by member. The
 * content lists (types, their flags, content rows, brands) only go from the service to the phone.
 * Project items go both ways: FromOpdrachtDoorvoer when they are downloaded and ToOpdrachtDoorvoer
 * when they are uploaded. A member added to a contract is silently dropped until it is added here
 * as well.
 */
using caldeVia.Models;

namespace caldeVia
{
    /// <summary>
    /// Maps the service's data contracts to the local tables and back.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// The service's Id goes to OrigId, so the row's own key stays free for the local table.
        /// </summary>
        public static DbDoorvoerV2 FromDoorvoer(DoorvoerV3 doorvoer)
        {
            return new DbDoorvoerV2
            {
                OrigId = doorvoer.Id,
                Code = doorvoer.Code,
                Omschrijving = doorvoer.Omschrijving,
                Object = doorvoer.Object,
                SoortSparing = doorvoer.SoortSparing,
                SoortDoorvoer = doorvoer.SoortDoorvoer,
                TekeningCode = doorvoer.TekeningCode,
                Isolatie = doorvoer.Isolatie,
                Afwerking = doorvoer.Afwerking
            };
        }

        /// <summary>
        /// Same key rule as FromDoorvoer: the service Id is kept in OrigId.
        /// </summary>
        public static DbDoorvoerTypeV2 FromDoorvoerType(DoorvoerTypeV3 doorvoerType)
        {
            return new DbDoorvoerTypeV2
            {
                OrigId = doorvoerType.Id,
                SoortDoorvoer = doorvoerType.SoortDoorvoer,
                VraagDiameter = doorvoerType.VraagDiameter,
                VraagHoogte = doorvoerType.VraagHoogte,
                VraagBreedte = doorvoerType.VraagBreedte
            };
        }

        public static ContentV2App FromContentV2(ContentV2 content)
        {
            // A plain copy; the content row carries no key from the service.
            return new ContentV2App
            {
                SoortDoorvoer = content.SoortDoorvoer,
                Object = content.Object,
                SoortSparing = content.SoortSparing,
                Afdichting = content.Afdichting,
                Isolatie = content.Isolatie,
                Afwerking = content.Afwerking,
                TekeningCode = content.TekeningCode
            };
        }

        /// <summary>
        /// Brands that come from the service are synced by definition.
        /// </summary>
        public static ContentV2MerkenApp FromContentV2Merken(ContentV2Merken merk)
        {
            // Only UserId, Afwerking and Merknaam come from the contract.
            return new ContentV2MerkenApp
            {
                UserId = merk.UserId,
                Afwerking = merk.Afwerking,
                Merknaam = merk.Merknaam,
                Synced = true
            };
        }

        /// <summary>
        /// A downloaded item: the service's key becomes ServerId, the local Id stays 0 so that
        /// saving inserts it.
        /// </summary>
        public static OpdrDoorvoer FromOpdrachtDoorvoer(DoorvoerInfo info)
        {
            // Each DoorvoerInfo member goes to a field of the same name, except Id, which goes to
            // ServerId. The photo arrays are assigned, not copied, so the row and the contract
            // share the same byte arrays.
            return new OpdrDoorvoer
            {
                ServerId = info.Id,
                Uid = info.Uid,
                OpdrachtId = info.OpdrachtId,
                DoorvoerNummer = info.DoorvoerNummer,
                StickerNummer = info.StickerNummer,
                Locatie = info.Locatie,
                CoordinaatX = info.CoordinaatX,
                CoordinaatY = info.CoordinaatY,
                WandVloer = info.WandVloer,
                SoortDoorvoer = info.SoortDoorvoer,
                DoorvoerHoogte = info.DoorvoerHoogte,
                DoorvoerBreedte = info.DoorvoerBreedte,
                DoorvoerDiameter = info.DoorvoerDiameter,
                SoortSparing = info.SoortSparing,
                CodeLetter = info.CodeLetter,
                CodeOmschrijving = info.CodeOmschrijving,
                FotoVoor = info.FotoVoor,
                FotoNa = info.FotoNa,
                Gereed = info.Gereed,
                Opmerkingen = info.Opmerkingen,
                AantalDoorvoeren = info.AantalDoorvoeren,
                SparingBreedte = info.SparingBreedte,
                SparingHoogte = info.SparingHoogte,
                NaamMonteur = info.NaamMonteur,
                DatumUitvoer = info.DatumUitvoer,
                Afdichting = info.Afdichting,
                Isolatie = info.Isolatie,
                Afwerking = info.Afwerking,
                Materiaal = info.Materiaal
            };
        }

        /// <summary>
        /// An extension method, so it can be called as item.ToOpdrachtDoorvoer(). It is the mirror
        /// of FromOpdrachtDoorvoer: a downloaded row sent back gives the same values, with ServerId
        /// as Id. An item that never got a ServerId goes out with Id 0. The local Id is not sent.
        /// </summary>
        public static DoorvoerInfo ToOpdrachtDoorvoer(this OpdrDoorvoer doorvoer)
        {
            // The Uid is sent along with ServerId, so the device's own identity reaches the
            // service too.
            return new DoorvoerInfo
            {
                Id = doorvoer.ServerId,
                Uid = doorvoer.Uid,
                OpdrachtId = doorvoer.OpdrachtId,
                DoorvoerNummer = doorvoer.DoorvoerNummer,
                StickerNummer = doorvoer.StickerNummer,
                Locatie = doorvoer.Locatie,
                CoordinaatX = doorvoer.CoordinaatX,
                CoordinaatY = doorvoer.CoordinaatY,
                WandVloer = doorvoer.WandVloer,
                SoortDoorvoer = doorvoer.SoortDoorvoer,
                DoorvoerHoogte = doorvoer.DoorvoerHoogte,
                DoorvoerBreedte = doorvoer.DoorvoerBreedte,
                DoorvoerDiameter = doorvoer.DoorvoerDiameter,
                SoortSparing = doorvoer.SoortSparing,
                CodeLetter = doorvoer.CodeLetter,
                CodeOmschrijving = doorvoer.CodeOmschrijving,
                FotoVoor = doorvoer.FotoVoor,
                FotoNa = doorvoer.FotoNa,
                Gereed = doorvoer.Gereed,
                Opmerkingen = doorvoer.Opmerkingen,
                AantalDoorvoeren = doorvoer.AantalDoorvoeren,
                SparingBreedte = doorvoer.SparingBreedte,
                SparingHoogte = doorvoer.SparingHoogte,
                NaamMonteur = doorvoer.NaamMonteur,
                DatumUitvoer = doorvoer.DatumUitvoer,
                Afdichting = doorvoer.Afdichting,
                Isolatie = doorvoer.Isolatie,
                Afwerking = doorvoer.Afwerking,
                Materiaal = doorvoer.Materiaal
            };
        }
    }
}
