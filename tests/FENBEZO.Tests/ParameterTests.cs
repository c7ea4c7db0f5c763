/*
 * Each test reads the shipped Parameter.xml through a new Parameter and checks how rows are
 * placed, how flag arrays line up with their lists, and which project fields are left null.
 */
using Xunit;

namespace FENBEZO.Tests
{
    /// <summary>
    /// The rules Parameter reads the shipped Parameter.xml by.
    /// </summary>
    public class ParameterTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test reads its own Parameter.
        /// </summary>
        private readonly Parameter parameter = new Parameter();

        [Fact]
        public void RowsAreStoredAtTheirNumber()
        {
            // A row's first field is its number, and every row is expected at the index equal to
            // that number.
            Assert.Equal(new[] { "0", "Web Sample" }, parameter.Type[0]);
            Assert.Equal(new[] { "1", "Desktop Sample" }, parameter.Type[1]);
            for (int i = 0; i < parameter.Catagory.Length; i++)
            {
                Assert.Equal(i.ToString(), parameter.Catagory[i][0]);
            }
            for (int i = 0; i < parameter.Projects.Length; i++)
            {
                Assert.Equal(i.ToString(), parameter.Projects[i].Id);
            }
        }

        [Fact]
        public void FlagsAreIndexedLikeTheirListsAndOnlyTrueSetsOne()
        {
            // The project at index 6 supports only Visual Studio 9.0, the second entry, so its
            // VsVersions has five flags with only index 1 set.
            Project options = parameter.Projects[6];
            Assert.Equal("9.0", parameter.Visualstudios[1][0]);
            Assert.Equal("10.0", parameter.Visualstudios[2][0]);
            Assert.Equal(new[] { false, true, false, false, false }, options.VsVersions);
            Assert.Equal(new[] { false, true }, options.SupportLanguages);
            Assert.Equal(new[] { false, false }, options.Frameworks);
            Assert.Equal(new[] { true, true }, parameter.Projects[3].Frameworks);
            // The fifth field of every Visual Studio row is expected to be empty.
            Assert.All(parameter.Visualstudios, vs => Assert.Equal(string.Empty, vs[4]));
        }

        [Fact]
        public void AbsentFolderFileAndExePathAreNull()
        {
            // The web sample has a folder but neither a file nor an executable path.
            Project web = parameter.Projects[0];
            Assert.NotNull(web.Folder);
            Assert.Null(web.File);
            Assert.Null(web.ExePath);
            Assert.NotNull(parameter.Projects[3].ExePath);
            Assert.Null(parameter.Projects[5].ExePath);
        }
    }
}
