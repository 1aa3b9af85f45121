using System;
using AldaTec;
using RalraFen;

// Merges a fragment's font, colour and style tables into a document's and prints the result.
EkStream stream = new EkStream();
EKStyleStrings styles = new EKStyleStrings(stream);

// The document's own tables.
stream.FontTable.Add(@"{\f7\fswiss Arial;}");
stream.ColorTable.Add(";");
stream.ColorTable.Add(@"\red255\green0\blue0;");
styles.Add(@"{\s0 Normal;}");
styles.Add(@"{\s1\sbasedon0\snext0 heading 1;}");

// The fragment's tables, numbered from its own start.
stream.FontTable.AddNew(@"{\f0\fswiss Arial;}");
stream.FontTable.AddNew(@"{\f1\fmodern Courier New;}");
stream.ColorTable.AddNew(0, ";");
stream.ColorTable.AddNew(1, @"\red0\green0\blue255;");
styles.AddNew(@"{\s0 Normal;}");
styles.AddNew(@"{\s3\sbasedon0\snext3\f1\cf1 Code;}");
styles.CorrectNewStyles();

Console.WriteLine(@"{\fonttbl");
for (int i = 0; i < stream.FontTable.Count; i++) Console.WriteLine(stream.FontTable.get_strings(i));
Console.WriteLine(@"}{\colortbl");
for (int i = 0; i < stream.ColorTable.Count; i++) Console.WriteLine(stream.ColorTable.get_strings(i));
Console.WriteLine(@"}{\stylesheet");
for (int i = 0; i < styles.Count; i++) Console.WriteLine(styles.get_strings(i));
Console.WriteLine("}");
