/*
 * Unit tests, written with xUnit, for the debugger's business objects and settings. A helper
 * builds a project with one child of each kind, and another flattens it to a pipe-joined string
 * that is compared after JSON and XML round trips. The other tests load collections from JSON
 * arrays and check validation messages, key-binding display text, and the sorting, filtering and
 * copying of recently used items and games. The tests share no state, since every test builds its
 * own objects.
 */
using System;
using System.Linq;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using Newtonsoft.Json;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Enums;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part001
{
    public class BusinessObjectsTests
    {
        /// <summary>
        /// Builds a project whose GameID 7 matches the GameID of its ROM and memory map. The map
        /// spans 0x8000 to 0x87FF, which Summary prints in decimal as 32768 and 34815.
        /// </summary>
        private static DebugProject NewProject()
        {
            DebugProject project = new DebugProject { ProjectName = "Galaga PCB", GameID = 7, Description = "CPU board" };
            project.References.Add(new ProjectReference { Title = "Schematics", Filename = "galaga.pdf" });
            project.Tests.Add(new ProjectTest { TestName = "Ram check", SourceCode = "// script", SortOrder = 2 });
            project.Roms.Add(new GameRom { GameID = 7, RomName = "gg1-1", StartAddress = 0, RomSize = 4096, RomSha1 = "abc" });
            project.MemoryMap.Add(new GameMemoryMap { GameID = 7, MemoryType = "RAM", StartAddress = 0x8000, EndAddress = 0x87FF });
            return project;
        }

        /// <summary>
        /// Reads only the first element of each child collection, so it throws if a round trip
        /// drops a child. The expected string in the round-trip test follows this field order.
        /// </summary>
        private static string Summary(DebugProject p)
        {
            return string.Join("|", p.ProjectName, p.GameID, p.Description, p.References[0].Title, p.References[0].Filename,
                p.Tests[0].TestName, p.Tests[0].SourceCode, p.Tests[0].SortOrder, p.Roms[0].RomName, p.Roms[0].RomSize,
                p.MemoryMap[0].MemoryType, p.MemoryMap[0].StartAddress, p.MemoryMap[0].EndAddress);
        }

        [Fact]
        public void DebugProject_SavesToJsonAndLoadsBack_AlsoFromTheOldXmlForm()
        {
            DebugProject project = NewProject();
            // Decimal 32768 and 34815 are the 0x8000 and 0x87FF addresses set in NewProject.
            string expected = "Galaga PCB|7|CPU board|Schematics|galaga.pdf|Ram check|// script|2|gg1-1|4096|RAM|32768|34815";

            // The framework serializer writes the JSON and Newtonsoft reads it back directly, so
            // the two must agree on the format.
            string json = BaseSerializers.JsonSerialize(project);
            Assert.Equal(expected, Summary((DebugProject)JsonConvert.DeserializeObject(json, typeof(DebugProject))));

            string xml = BaseSerializers.XMLSerialize(project);
            // The XML must carry a namespace declaration, and the same summary is then expected
            // from the XML read back.
            Assert.Contains("xmlns", xml);
            Assert.Equal(expected, Summary((DebugProject)BaseSerializers.XMLDeserialize(xml, typeof(DebugProject))));
        }

        [Fact]
        public void DebugProject_ModifiedFollowsItsChildCollections()
        {
            DebugProject project = NewProject();
            // A freshly built project reports itself as modified.
            Assert.True(project.Modified);

            // Clearing the flag on the project is expected to clear it on its children too, as the
            // reference check shows. A change to a ROM then marks the project modified again.
            project.Modified = false;
            Assert.False(project.Modified);
            Assert.False(project.References[0].Modified);

            project.Roms[0].RomStatus = "SUCCESS";
            Assert.True(project.Modified);
        }

        [Fact]
        public void Lists_LoadFromJsonArrays_AndAreSearchedByGameID()
        {
            GameCollection games = JsonConvert.DeserializeObject<GameCollection>(
                "[{\"GameID\":1,\"GameName\":\"Pac-Man\"},{\"GameID\":7,\"GameName\":\"Galaga\",\"CpuType\":\"Z80\"}]");
            GameRomCollection roms = JsonConvert.DeserializeObject<GameRomCollection>(
                "[{\"GameRomID\":5,\"GameID\":7,\"RomName\":\"gg1-1\",\"RomSize\":4096},{\"GameID\":1,\"RomName\":\"pacman.6e\"},{\"GameID\":7,\"RomName\":\"gg1-2\"}]");
            GameMemoryMapCollection maps = JsonConvert.DeserializeObject<GameMemoryMapCollection>(
                "[{\"GameMemoryMapID\":3,\"GameID\":7,\"MemoryType\":\"RAM\",\"StartAddress\":32768,\"EndAddress\":34815,\"GameMemoryPorts\":[{\"PortName\":\"IN0\",\"PortValue\":28672}]}]");

            // FindItem is looked up twice by the same GameID, and both lookups must return the
            // second game in the array.
            Assert.Equal("Galaga/Z80", games.FindItem("GameID", 7).GameName + "/" + games.FindItem("GameID", 7).CpuType);
            // Two ROMs carry GameID 7, gg1-1 first and gg1-2 third in the array, and FindItems is
            // expected to keep that order and skip the GameID 1 entry between them.
            Assert.Equal(new[] { "gg1-1", "gg1-2" }, roms.FindItems("GameID", 7).Select(r => r.RomName));
            Assert.Equal(4096, roms[0].RomSize);
            Assert.Single(maps.FindItems("GameID", 7));
            Assert.Empty(maps.FindItems("GameID", 1));
            // The nested port array inside the memory map JSON must also be loaded into the map's
            // ports collection.
            Assert.Equal(28672, maps[0].GameMemoryPorts[0].PortValue);
            // Both records were loaded with a nonzero ID (ROM 5, map 3), and neither is expected
            // to count as new.
            Assert.False(roms[0].IsNew() || maps[0].IsNew());
            // With base 16, the start and end 32768 and 34815 are printed in hex as $8000-$87FF.
            Assert.Equal("$8000-$87FF", maps[0].AddressRange(16));
        }

        [Fact]
        public void Validation_ReportsEachBrokenRule()
        {
            // A 26-character CPU type is one over the limit of 25 named in the expected message.
            // Its error is expected last, after the three required-field errors, in exactly this
            // order.
            Game game = new Game { CpuType = new string('x', 26) };
            Assert.False(game.IsValid());
            Assert.Equal(new[] { "GameName is required", "Manufacturer is required", "AddedBy is required", "Cpu Type cannot be longer than 25 characters" },
                         game.Errors.Cast<BaseErrorMessage>().Select(e => e.Message));
            // Setting the three required fields and leaving CpuType empty is expected to give no
            // errors at all.
            game = new Game { GameName = "Galaga", ManufacturerID = 3, AddedByID = 1 };
            Assert.True(game.IsValid());
            Assert.Empty(game.Errors);

            GameRom rom = new GameRom();
            Assert.False(rom.IsValid());
            Assert.Equal(new[] { "Rom Name is required.", "Game is required." }, rom.Errors.Cast<BaseErrorMessage>().Select(e => e.Message));
            Assert.True(new GameRom { RomName = "gg1-1", GameID = 7 }.IsValid());

            // 51 characters is taken to exceed the memory type's maximum. Because GameID is set,
            // this is expected to be the only error.
            GameMemoryMap map = new GameMemoryMap { GameID = 7, MemoryType = new string('x', 51) };
            Assert.False(map.IsValid());
            Assert.Equal("Memory Type exceeds maximum length.", map.Errors.Cast<BaseErrorMessage>().Single().Message);
            Assert.True(new GameMemoryMap { GameID = 7, MemoryType = "RAM" }.IsValid());
        }

        [Fact]
        public void KeyBinding_DisplaysItsModifiers()
        {
            // Modifiers are expected in the order Alt, Ctrl, Shift, whatever order the properties
            // are set in, and each is followed by a space and a plus sign.
            Assert.Equal("Alt +Ctrl +Shift +F5", new KeyBinding { KeyName = "F5", ShiftKey = true, ControlKey = true, AltKey = true }.KeyDisplay);
            Assert.Equal("Ctrl +R", new KeyBinding { KeyName = "R", ControlKey = true }.KeyDisplay);
        }

        [Fact]
        public void MruItemCollection_SortsFiltersAndCopies()
        {
            MruItemCollection items = new MruItemCollection();
            items.Add(new MruItem("MRU Projects", @"c:\b.project.json", "b"));
            items.Add(new MruItem("MRU Scripts", @"c:\a.cs", "a"));
            items.Add(new MruItem("MRU Projects", @"c:\c.project.json", "c"));

            // A descending sort by DisplayName gives c, b, a. The filter is a where-style
            // condition on RecordType and keeps insertion order, so b comes before c.
            Assert.Equal(new[] { "c", "b", "a" }, items.GetSortedCollection("DisplayName", SortOrder.Descending).Select(i => i.DisplayName));
            Assert.Equal(new[] { "b", "c" }, items.FindMruItems("RecordType = 'MRU Projects'").Select(i => i.DisplayName));

            MruItemCollection copy = new MruItemCollection();
            copy.Assign(items);
            // Assign is expected to copy the items rather than share them, while keeping their
            // filenames and order.
            Assert.NotSame(items[0], copy[0]);
            Assert.Equal(items.Select(i => i.Filename), copy.Select(i => i.Filename));
            // Assign with these two flags on an empty target is expected to throw the framework
            // exception.
            Assert.Throws<BaseException>(() => new MruItemCollection().Assign(items, true, false));
        }

        [Fact]
        public void ApplicationLocalSettings_RoundTrip()
        {
            ApplicationLocalSettings settings = new ApplicationLocalSettings { MemoryDumpPath = "/tmp/dumps", ApplicationWidth = 1024, AutoAddRomsToProject = false };
            settings.ArduinoSettings.ComPortName = "/tmp/ttyTester";
            settings.UtilityList.Add(new UtilityItem { UtilityName = "Disassembler", PathToUtility = "dasm", CommandLineParameters = "{0} {1}" });
            settings.KeyBindings.Add(new KeyBinding { KeyName = "F5", BoundTo = "RunScript" });

            // Round-trips the settings through XML. BaudRate 115200 and EditValueFormat are not
            // set here, so the values in the expected string are the ones the loaded object
            // carries on its own.
            ApplicationLocalSettings loaded = (ApplicationLocalSettings)BaseSerializers.XMLDeserialize(BaseSerializers.XMLSerialize(settings), typeof(ApplicationLocalSettings));

            Assert.Equal("/tmp/dumps|1024|False|/tmp/ttyTester|115200|+X;-X;Zero", string.Join("|", loaded.MemoryDumpPath, loaded.ApplicationWidth,
                loaded.AutoAddRomsToProject, loaded.ArduinoSettings.ComPortName, loaded.ArduinoSettings.BaudRate, loaded.EditValueFormat));
            Assert.Equal("Disassembler|dasm|{0} {1}", string.Join("|", loaded.UtilityList[0].UtilityName, loaded.UtilityList[0].PathToUtility, loaded.UtilityList[0].CommandLineParameters));
            Assert.Equal("F5=RunScript", loaded.KeyBindings[0].KeyName + "=" + loaded.KeyBindings[0].BoundTo);
        }

        [Fact]
        public void Collections_SortAndFilter()
        {
            GameCollection games = new GameCollection();
            foreach (string name in new[] { "Galaxian", "Frogger", "Scramble" })
                games.Add(new Game { GameName = name, YearReleased = name == "Frogger" ? 1981 : 1979 });

            // Sorting returns a new ordering and leaves the collection unchanged, which the next
            // assertion checks against the insertion order.
            Assert.Equal(new[] { "Frogger", "Galaxian", "Scramble" }, games.GetSortedCollection("GameName", SortOrder.Ascending).Select(g => g.GameName));
            Assert.Equal(new[] { "Galaxian", "Frogger", "Scramble" }, games.Select(g => g.GameName));
            // Only the two games with YearReleased 1979 match, and the numeric condition is
            // written without quotes.
            Assert.Equal(new[] { "Galaxian", "Scramble" }, games.FindGames("YearReleased = 1979").Select(g => g.GameName));

            // Setting Filter narrows what enumeration yields. An empty filter brings all three
            // games back.
            games.Filter = "GameName = 'Frogger'";
            Assert.Equal(new[] { "Frogger" }, games.Select(g => g.GameName));
            games.Filter = "";
            Assert.Equal(3, games.Count);
        }
    }
}
