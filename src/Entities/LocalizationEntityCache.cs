/*
 * Keeps an in-memory map from a locale and localization entity type pair to the entity sequence
 * stored for it. Callers Put a sequence, Get it back with an equal key, and Clear everything,
 * while the key class supplies the value equality the dictionary relies on.
 */
using System.Collections.Generic;

namespace BRATAFEN.Data.Entities
{
    public class LocalizationEntityCache
    {
        private Dictionary<LocalizationEntityCacheKey, IEnumerable<LocalizationEntity>> cache;

        public LocalizationEntityCache()
        {
            cache = new Dictionary<LocalizationEntityCacheKey, IEnumerable<LocalizationEntity>>();
        }

        public void Put(LocalizationEntityCacheKey key, IEnumerable<LocalizationEntity> localizationEntities)
        {
            // Indexer assignment overwrites any sequence already stored for an equal key instead
            // of throwing.
            cache[key] = localizationEntities;
        }

        public IEnumerable<LocalizationEntity> Get(LocalizationEntityCacheKey key)
        {
            IEnumerable<LocalizationEntity> result = null;
            // A miss returns null, not an empty sequence, so callers must treat null as not
            // cached.
            if (cache.TryGetValue(key, out result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }

        public void Clear()
        {
            cache.Clear();
        }
    }

    public class LocalizationEntityCacheKey : System.IEquatable<LocalizationEntityCacheKey>
    {
        public string Locale { get; set; }
        public LocalizationEntityType.TypesEnum EntityType { get; set; }

        public LocalizationEntityCacheKey(string locale, LocalizationEntityType.TypesEnum type)
        {
            Locale = locale;
            EntityType = type;
        }

        public override int GetHashCode()
        {
            // A null Locale hashes as 0, which agrees with Equals treating two null locales as
            // equal.
            return (int)EntityType ^ (Locale != null ? Locale.GetHashCode() : 0);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LocalizationEntityCacheKey);
        }

        public bool Equals(LocalizationEntityCacheKey obj)
        {
            return obj != null && obj.Locale == Locale && obj.EntityType == EntityType;
        }
    }
}
