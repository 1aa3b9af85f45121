/*
 * Tests for the font, colour and style tables that an EkStream owns. Each test loads a document's
 * entries with Add, merges a fragment's entries with AddNew, and then checks the merged entries
 * and the pairs that Old2New gives back. The style tests merge fonts and colours first and then
 * call CorrectNewStyles, which rewrites the fragment's style references through those pairs.
 */
using System.Collections;
using AldaTec;
using RalraFen;
using Xunit;

namespace Program.Tests
{
    public class TableTests
    {
        [Fact]
        public void ColorTableLoadsAndMergesEntries()
        {
            EkStream stream = new EkStream();
            EKColorStrings colors = stream.ColorTable;
            Assert.True(colors.Add(";"));
            Assert.True(colors.Add(@"\red255\green0\blue0;"));

            // The fragment's colour 0 is new, so it is appended as entry 2. Its colour 1 matches
            // the document's entry 1, so it maps to 1 and adds no entry.
            Assert.True(colors.AddNew(0, @"\red0\green0\blue255;"));
            Assert.True(colors.AddNew(1, @"\red255\green0\blue0;"));

            Assert.Equal(3, colors.Count);
            Assert.Equal(@"\red0\green0\blue255;", colors.get_strings(2));
            Assert.Equal(2, colors.Old2New(0));
            Assert.Equal(1, colors.Old2New(1));
            // A number with no recorded pair comes back unchanged.
            Assert.Equal(5, colors.Old2New(5));

            // A second fragment's colour 0 replaces the first fragment's pair.
            Assert.True(colors.AddNew(0, ";"));
            // Fragment colour 0 now matches document entry 0, and the new pair overwrites the old
            // one for the same number.
            Assert.Equal(0, colors.Old2New(0));
        }

        [Fact]
        public void FontTableLoadsAndMergesFonts()
        {
            EkStream stream = new EkStream();
            EKFontStrings fonts = stream.FontTable;
            Assert.True(fonts.Add(@"{\f7\fswiss Arial;}"));
            // Only the first item is loaded. The integer and the entry with no font number add
            // nothing, so Count is 2.
            fonts.AddFromList(new ArrayList { @"{\f2\froman Times New Roman;}", 3, "{\\f}" });
            Assert.Equal(2, fonts.Count);

            Assert.True(fonts.AddNew(@"{\f0\fswiss Arial;}"));
            Assert.True(fonts.AddNew(@"{\f1\fmodern Courier New;}"));

            Assert.Equal(3, fonts.Count);
            // Fragment font 0 matches the document's Arial and maps to 7. Courier New is new, so
            // it takes 7 + 1 = 8, and that number is written into its entry.
            Assert.Equal(8, fonts.HighNumber);
            Assert.Equal(7, fonts.Old2New(0));
            Assert.Equal(8, fonts.Old2New(1));
            Assert.Equal(@"{\f2\froman Times New Roman;}", fonts.get_strings(1));
            Assert.Equal(@"{\f8\fmodern Courier New;}", fonts.get_strings(2));
        }

        [Fact]
        public void StyleTableMergesAndCorrectsFragmentStyles()
        {
            EkStream stream = new EkStream();
            EKStyleStrings styles = new EKStyleStrings(stream);
            stream.FontTable.Add(@"{\f7\fswiss Arial;}");
            stream.ColorTable.Add(";");
            stream.ColorTable.Add(@"\red255\green0\blue0;");
            styles.Add(@"{\s0 Normal;}");
            styles.Add(@"{\s1\sbasedon0\snext0 heading 1;}");

            // Fonts and colours are merged before styles so that their pairs exist when
            // CorrectNewStyles rewrites \f and \cf.
            stream.FontTable.AddNew(@"{\f0\fswiss Arial;}");
            stream.FontTable.AddNew(@"{\f1\fmodern Courier New;}");
            stream.ColorTable.AddNew(0, ";");
            stream.ColorTable.AddNew(1, @"\red0\green0\blue255;");
            // The fragment's plain Normal is reused as document style 0. Code is appended, so its
            // \s3 becomes \s2, and its \snext3 follows to \snext2.
            Assert.True(styles.AddNew(@"{\s0 Normal;}"));
            Assert.True(styles.AddNew(@"{\s3\sbasedon0\snext3\f1\cf1 Code;}"));
            styles.CorrectNewStyles();

            Assert.Equal(3, styles.Count);
            Assert.Equal(@"{\s1\sbasedon0\snext0 heading 1;}", styles.get_strings(1));
            // \f1 becomes \f8 and \cf1 becomes \cf2 through the font and colour pairs recorded
            // above.
            Assert.Equal(@"{\s2\sbasedon0\snext2\f8\cf2 Code;}", styles.get_strings(2));
        }

        [Fact]
        public void TablesReleaseOnce()
        {
            EkStream stream = new EkStream();
            EKStyleStrings styles = new EKStyleStrings(stream);
            stream.FontTable.AddNew(@"{\f3\fswiss Arial;}");
            stream.ColorTable.AddNew(3, ";");
            styles.AddNew(@"{\s3\sbasedon1 Normal;}");

            // Each table is driven through the EKReplTable base, so one loop checks all three
            // tables.
            foreach (EKReplTable table in new EKReplTable[] { stream.FontTable, stream.ColorTable, styles })
            {
                Assert.NotEqual(3, table.Old2New(3));
                table.Destroy();
                Assert.Equal(3, table.Old2New(3));
                table.AddRepl(3, 4);
                // After the first Destroy, neither Dispose nor a further Destroy drops pairs, so
                // the 3 -> 4 pair added in between survives.
                table.Dispose();
                table.Destroy();
                Assert.Equal(4, table.Old2New(3));
            }
        }

        /// <summary>
        /// Add rebuilds each entry. A character style gains \*, an entry with no style word gets
        /// \s0, and line breaks and tabs between control words are dropped.
        /// </summary>
        [Theory]
        [InlineData(@"{\s12 Normal;}", @"{\s12 Normal;}")]
        [InlineData(@"{\*\cs10 \additive Default Paragraph Font;}", @"{\*\cs10 \additive Default Paragraph Font;}")]
        [InlineData(@"{\cs10 \additive Strong;}", @"{\*\cs10 \additive Strong;}")]
        [InlineData(@"{\ds3 Section;}", @"{\ds3 Section;}")]
        [InlineData(@"{\*\ts11\tsrowd Normal Table;}", @"{\*\ts11\tsrowd Normal Table;}")]
        [InlineData(@"{\ql Plain;}", @"{\s0\ql Plain;}")]
        [InlineData("{\\s1\r\n\\sbasedon0\t Heading;}", @"{\s1\sbasedon0 Heading;}")]
        public void StyleAddRebuildsEachKind(string entry, string rebuilt)
        {
            EKStyleStrings styles = new EKStyleStrings(new EkStream());
            Assert.True(styles.Add(entry));
            Assert.Equal(rebuilt, styles.get_strings(0));
        }

        /// <summary>
        /// A merged style is folded into an existing one only when both are plain and any \snext
        /// points to the style itself. A \sbasedon or \slink keeps the style separate, so it is
        /// appended as 1.
        /// </summary>
        [Theory]
        [InlineData(@"{\s0 Normal;}", @"{\s5 Normal;}", true)]
        [InlineData(@"{\s0\snext0 Normal;}", @"{\s5\snext5 Normal;}", true)]
        [InlineData(@"{\s0\snext0 Normal;}", @"{\s5\snext6 Normal;}", false)]
        [InlineData(@"{\s0\sbasedon1 Normal;}", @"{\s5\sbasedon1 Normal;}", false)]
        [InlineData(@"{\s0\slink1 Normal;}", @"{\s5\slink1 Normal;}", false)]
        public void StyleAddNewReusesOnlyPlainDefaultStyles(string own, string merged, bool reused)
        {
            EKStyleStrings styles = new EKStyleStrings(new EkStream());
            styles.Add(own);
            Assert.True(styles.AddNew(merged));
            Assert.Equal(reused ? 1 : 2, styles.Count);
            Assert.Equal(reused ? 0 : 1, styles.Old2New(5));
        }

        [Fact]
        public void TablesRefuseMalformedEntries()
        {
            EkStream stream = new EkStream();
            EKStyleStrings styles = new EKStyleStrings(stream);
            // A colour with no closing semicolon, a font with no number and a style with no
            // closing brace are each refused.
            Assert.False(stream.ColorTable.Add(@"\red0\green0\blue0"));
            Assert.False(stream.FontTable.AddNew(@"{\fswiss Arial;}"));
            Assert.False(styles.Add(@"{\s1 Heading;"));
            Assert.Equal(0, stream.ColorTable.Count + stream.FontTable.Count + styles.Count);
            // A refused AddNew records no pair.
            Assert.Equal(1, stream.FontTable.Old2New(1));
        }

        [Fact]
        public void CorrectNewStylesOnEmptyTableDoesNothing()
        {
            EKStyleStrings styles = new EKStyleStrings(new EkStream());
            styles.CorrectNewStyles();
            Assert.Equal(0, styles.Count);
        }

        [Fact]
        public void SecondCorrectNewStylesChangesNothing()
        {
            EKStyleStrings styles = new EKStyleStrings(new EkStream());
            styles.Add(@"{\s0 Normal;}");
            styles.AddNew(@"{\s0\sbasedon1 Quote;}");
            styles.AddNew(@"{\s1\sbasedon0 Quote Block;}");
            styles.CorrectNewStyles();
            styles.CorrectNewStyles();

            // Fragment style 1 became document style 2, so Quote's \sbasedon1 reads \sbasedon2.
            // The second pass must not map it again.
            Assert.Equal(@"{\s1\sbasedon2 Quote;}", styles.get_strings(1));
            Assert.Equal(@"{\s2\sbasedon1 Quote Block;}", styles.get_strings(2));
        }
    }
}
