/*
 * Checks the Serializing slot store on its own: setting, overwriting, swapping and removing slots,
 * saving to and loading from a file, how a slot past the end is filled, and the errors for a
 * missing file or an unexpected stored type.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using MBLIB001;
using Xunit;

namespace LifeGame.Tests
{
    public class SerializingTests
    {
        [Fact]
        public void Slots_are_set_swapped_removed_and_round_trip_through_a_file()
        {
            var slots = new Serializing();
            slots.Idata("a", 0);
            slots.Idata(2, 1);
            slots.Idata(3.5, 2);
            slots.Idata("b", 0);
            // After "b" overwrites slot 0, the swap gives 2 in slot 0 and "b" in slot 1, and
            // removing slot 2 drops 3.5, so only two slots remain and reading slot 2 throws.
            slots.ReplaceData(0, 1);
            slots.RemoveData(2);
            string file = Path.GetTempFileName();
            slots.Serialize(file);
            var read = new Serializing();
            read.DeSerialize(file);
            Assert.Equal(2, read.GetData(0));
            Assert.Equal("b", read.GetData(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => read.GetData(2));
            // A file that holds a type the slots never hold is refused.
            slots.Idata(new Version(1, 2), 1);
            slots.Serialize(file);
            Assert.Throws<SerializationException>(() => read.DeSerialize(file));
            File.Delete(file);
        }

        [Fact]
        public void A_slot_past_the_next_free_one_is_set_with_empty_slots_before_it()
        {
            var slots = new Serializing();
            // From empty, setting slot 3 leaves 0 in slot 0 and null in slots 1 and 2.
            slots.Idata(9, 3);
            Assert.Equal(new object[] { 0, null, null, 9 }, new[] { slots.GetData(0), slots.GetData(1), slots.GetData(2), slots.GetData(3) });
        }

        [Fact]
        public void DeSerialize_of_a_missing_file_throws()
        {
            Assert.Throws<FileNotFoundException>(() => new Serializing().DeSerialize(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lsc")));
        }
    }
}
