/*
 * Exercises ObjectListView and DataListView directly, without the service or SdLib. A small Person
 * class supplies the rows, and Column adds each OLVColumn to both AllColumns and Columns. The
 * tests check cell text, header-click sorting, grouping by initial letter, CSV export and
 * BindingSource binding. HeaderClickList exposes the protected OnColumnClick, so a header click
 * can be raised without a mouse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LorraVan.Components;
using Xunit;

namespace LorraVan.Tests
{
    public class ObjectListViewTests
    {
        /// <summary>
        /// Its public properties are what the columns' AspectName values "Name" and "IdNumber"
        /// refer to.
        /// </summary>
        public class Person
        {
            public Person(string aName, string aIdNumber) { Name = aName; IdNumber = aIdNumber; }
            public string Name { get; set; }
            public string IdNumber { get; set; }
        }

        private class HeaderClickList : ObjectListView
        {
            public void ClickHeader(int aColumn) { OnColumnClick(new ColumnClickEventArgs(aColumn)); }
        }

        /// <summary>
        /// Each column goes into both AllColumns and the visible Columns. ExportPreFix is written
        /// before every value of the column in CSV output.
        /// </summary>
        private static OLVColumn Column(ObjectListView aList, string aAspect, string aPreFix)
        {
            OLVColumn vColumn = new OLVColumn();
            vColumn.AspectName = aAspect;
            vColumn.Text = aAspect;
            vColumn.ExportPreFix = aPreFix;
            aList.AllColumns.Add(vColumn);
            aList.Columns.Add(vColumn);
            return vColumn;
        }

        private static List<string> Names(ObjectListView aList)
        {
            List<string> vNames = new List<string>();
            // Names in the current Items order, so the result shows the effect of a sort.
            foreach (OLVListItem vItem in aList.Items) vNames.Add(((Person)vItem.RowObject).Name);
            return vNames;
        }

        private static Person[] People()
        {
            // The rows are not in order, so a sort has a visible effect, and one name contains a
            // comma to exercise CSV quoting.
            return new Person[] { new Person("Brown", "8501015009087"), new Person("Adams", "7702025009081"), new Person("Able, Jr", "6603035009085") };
        }

        [Fact]
        public void SetObjectsFillsCellsAndHeaderClickSortsAndToggles()
        {
            using (HeaderClickList vList = new HeaderClickList())
            {
                vList.View = View.Details;
                Column(vList, "Name", null);
                Column(vList, "IdNumber", null);
                vList.SetObjects(People());

                // Before any sort, the rows keep the order they were given in.
                Assert.Equal("Brown", vList.Items[0].Text);
                Assert.Equal("8501015009087", vList.Items[0].SubItems[1].Text);

                // The first click sorts ascending, and a second click on the same column reverses
                // it.
                vList.ClickHeader(0);
                Assert.Equal(new[] { "Able, Jr", "Adams", "Brown" }, Names(vList));
                vList.ClickHeader(0);
                Assert.Equal(new[] { "Brown", "Adams", "Able, Jr" }, Names(vList));
                Assert.Equal(SortOrder.Descending, vList.LastSortOrder);
            }
        }

        [Fact]
        public void ShowGroupsGroupsByInitialLetterWithCountFormat()
        {
            using (ObjectListView vList = new ObjectListView())
            {
                vList.View = View.Details;
                vList.ShowGroups = true;
                vList.ShowItemCountOnGroups = true;
                OLVColumn vName = Column(vList, "Name", null);
                vName.UseInitialLetterForGroup = true;
                // In the formats, {0} is the group key and {1} the count; the singular format is
                // used when the group has one item.
                vName.GroupWithItemCountFormat = "{0} ({1} Requests)";
                vName.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
                vList.SetObjects(People());

                // Sorting builds the groups when ShowGroups is on.
                vList.Sort(vName, SortOrder.Ascending);

                Assert.Equal(2, vList.Groups.Count);
                // Two names begin with A and one with B, so the plural and singular formats both
                // appear.
                Assert.Equal("A (2 Requests)", vList.Groups[0].Header);
                Assert.Equal("B (1 Request)", vList.Groups[1].Header);
                // After the ascending sort, the third row is the only one starting with B.
                Assert.Same(vList.Groups[1], vList.Items[2].Group);
            }
        }

        [Fact]
        public void CsvExportWritesAllOrSelectedRowsWithPrefixesAndQuotes()
        {
            using (Form vForm = new Form())
            using (ObjectListView vList = new ObjectListView())
            {
                vForm.Controls.Add(vList);
                // Reading Handle creates the control's window before the list is filled; the value
                // itself is not used.
                IntPtr vHandle = vList.Handle;
                vList.View = View.Details;
                Column(vList, "Name", null);
                Column(vList, "IdNumber", "ID: ");
                // The same aspect a second time, left out of the export by ExportColumn = false.
                Column(vList, "IdNumber", null).ExportColumn = false;
                vList.SetObjects(People());

                StringWriter vAll = new StringWriter();
                vList.WriteCsv(vAll, true);
                Assert.Equal("Name,IdNumber\r\nBrown,ID: 8501015009087\r\nAdams,ID: 7702025009081\r\n\"Able, Jr\",ID: 6603035009085\r\n",
                    vAll.ToString().Replace(Environment.NewLine, "\r\n"));

                vList.Items[1].Selected = true;
                StringWriter vSelected = new StringWriter();
                vList.WriteCsv(vSelected, false);
                Assert.Equal("Name,IdNumber\r\nAdams,ID: 7702025009081\r\n", vSelected.ToString().Replace(Environment.NewLine, "\r\n"));
            }
        }

        [Fact]
        public void DataListViewFollowsBindingResetAndMovesCurrentOnSelection()
        {
            using (Form vForm = new Form())
            using (DataListView vList = new DataListView())
            using (BindingSource vBinding = new BindingSource())
            {
                vForm.Controls.Add(vList);
                IntPtr vHandle = vList.Handle;
                vList.View = View.Details;
                Column(vList, "Name", null);
                // A type as DataSource gives the columns a schema but no rows, so the list starts
                // empty.
                vBinding.DataSource = typeof(Person);
                vList.DataSource = vBinding;
                Assert.Empty(vList.Items);

                List<Person> vPeople = new List<Person>(People());
                vBinding.DataSource = vPeople;
                // After the source is swapped for the list, ResetBindings makes the control reload
                // its items.
                vBinding.ResetBindings(false);
                Assert.Equal(3, vList.Items.Count);

                vList.Items[2].Selected = true;
                // Selecting a row moves the binding's Current to the same object.
                Assert.Same(vPeople[2], vBinding.Current);
            }
        }
    }
}
