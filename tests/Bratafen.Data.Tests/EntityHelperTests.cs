/*
 * Checks two in-memory helpers without a database. The first is the numbering of the order-CS
 * members of MachineInfoConfigFields. The second is LocalizationEntityCache, which stores entity
 * arrays under keys built from a culture name and a localization type.
 */
using BRATAFEN.Data;
using BRATAFEN.Data.Entities;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class EntityHelperTests
    {
        [Fact]
        public void OrderCsFieldsRoundTripThroughNumberAndIndex()
        {
            // Number is one-based and Index is zero-based: cOrderCS1 gives 1 and 0, and
            // cOrderCS100 gives 100 and 99.
            Assert.Equal(1, MachineInfoConfigFields.cOrderCS1.Number());
            Assert.Equal(0, MachineInfoConfigFields.cOrderCS1.Index());
            Assert.Equal(100, MachineInfoConfigFields.cOrderCS100.Number());
            Assert.Equal(99, MachineInfoConfigFields.cOrderCS100.Index());

            // GetOrderCsFieldFromNumber and GetOrderCsFieldFromIndex invert those two, so 1 and 0
            // both lead back to cOrderCS1.
            Assert.Equal(MachineInfoConfigFields.cOrderCS1, 1.GetOrderCsFieldFromNumber());
            Assert.Equal(MachineInfoConfigFields.cOrderCS1, 0.GetOrderCsFieldFromIndex());
            Assert.Equal(MachineInfoConfigFields.cOrderCS100, 100.GetOrderCsFieldFromNumber());
            Assert.Equal(MachineInfoConfigFields.cOrderCS100, 99.GetOrderCsFieldFromIndex());
        }

        [Fact]
        public void LocalizationCacheFindsEntriesByEqualKeys()
        {
            var cache = new LocalizationEntityCache();
            var german = new[] { new LocalizationEntity { Id = 1, Value = "Stillstand" } };
            var neutral = new[] { new LocalizationEntity { Id = 2, Value = "Downtime" } };
            // A null culture makes a key of its own, distinct from "de-DE" with the same type.
            cache.Put(new LocalizationEntityCacheKey("de-DE", LocalizationEntityType.TypesEnum.DTType), german);
            cache.Put(new LocalizationEntityCacheKey(null, LocalizationEntityType.TypesEnum.DTType), neutral);

            // Lookups use new key objects, so the cache must compare keys by culture and type, not
            // by reference. Assert.Same shows that the stored array itself comes back.
            Assert.Same(german, cache.Get(new LocalizationEntityCacheKey("de-DE", LocalizationEntityType.TypesEnum.DTType)));
            Assert.Same(neutral, cache.Get(new LocalizationEntityCacheKey(null, LocalizationEntityType.TypesEnum.DTType)));
            Assert.Null(cache.Get(new LocalizationEntityCacheKey("de-DE", LocalizationEntityType.TypesEnum.LossType)));

            var replaced = new[] { new LocalizationEntity { Id = 3 } };
            // A Put under an existing key replaces the array rather than adding a second entry.
            cache.Put(new LocalizationEntityCacheKey("de-DE", LocalizationEntityType.TypesEnum.DTType), replaced);
            Assert.Same(replaced, cache.Get(new LocalizationEntityCacheKey("de-DE", LocalizationEntityType.TypesEnum.DTType)));

            cache.Clear();
            Assert.Null(cache.Get(new LocalizationEntityCacheKey(null, LocalizationEntityType.TypesEnum.DTType)));
        }
    }
}
