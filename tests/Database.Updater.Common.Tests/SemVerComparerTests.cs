/*
 * Checks that SemVerComparer orders script paths by the numeric value of their version folder, so
 * 1.9 comes before 1.10 and the x.x.x folder follows every numbered one. It also checks that the
 * comparer returns 0 only for identical paths.
 */
using System.Collections.Generic;
using System.Linq;
using Database.Updater.Common.Helpers;
using Xunit;

namespace Database.Updater.Common.Tests
{
    public class SemVerComparerTests
    {
        [Fact]
        public void VersionFoldersSortAsVersionsAndDevFolderLast()
        {
            var names = new List<string>
            {
                @"GarvaTec\x.x.x\0001_Dev.sql",
                @"GarvaTec\1.10\0001_Ten.sql",
                @"GarvaTec\1.9\0002_Nine.sql",
                @"GarvaTec\1.9\0001_Nine.sql",
            };

            // The 1.9 scripts are listed with 0002 first, so the expected order also shows that
            // the comparer orders file names within a folder.
            var sorted = names.OrderBy(x => x, new SemVerComparer()).ToList();

            Assert.Equal(new[]
            {
                @"GarvaTec\1.9\0001_Nine.sql",
                @"GarvaTec\1.9\0002_Nine.sql",
                @"GarvaTec\1.10\0001_Ten.sql",
                @"GarvaTec\x.x.x\0001_Dev.sql",
            }, sorted);
        }

        [Fact]
        public void OnlyTheSameNameIsEqual()
        {
            var comparer = new SemVerComparer();

            Assert.Equal(0, comparer.Compare(@"GarvaTec\1.0\a.sql", @"GarvaTec\1.0\a.sql"));
            Assert.NotEqual(0, comparer.Compare(@"GarvaTec\1.0\a.sql", @"GarvaTec\1.0.0\a.sql"));
        }
    }
}
