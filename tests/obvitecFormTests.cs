/*
 * Checks that addStaticText puts one label per call on the screen's panel, showing the first row's
 * value of the named column. Each test builds a fresh one-row table, calls the three forms through
 * testScreen, and reads back the labels by index and posY through y.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace belleTec
{
    /// <summary>
    /// A screen as a program derives it, with addStaticText open to the tests.
    /// </summary>
    class testScreen : obvitecForm
    {
        public testScreen(Panel p, DataSet d) : base(p, d) { }
        public override void prep() { }
        public override void layout() { }
        public override void setFocus() { }
        public override void cleanUp() { }
        public override void resetPositions() { }
        /// <summary>
        /// Exposes posY so the tests can check how far each call moved it.
        /// </summary>
        public int y { get { return posY; } }
        public void add(String id, Font f, Color c, int inc, int w) { addStaticText(id, f, c, inc, w); }
        public void add(String id, Font f, Color c, int inc, int x, int y, int w) { addStaticText(id, f, c, inc, x, y, w); }
        public void add(String id, int inc, int x, int y, int w) { addStaticText(id, inc, x, y, w); }
    }

    public class obvitecFormTests
    {
        Panel panel = new Panel();
        Font font = new Font(FontFamily.GenericSansSerif, 11);
        testScreen screen;

        /// <summary>
        /// xUnit builds a new instance for each fact, so every test starts with an empty panel; the
        /// single row gives "Ada" for name and "London" for city.
        /// </summary>
        public obvitecFormTests()
        {
            DataSet d = new DataSet();
            DataTable t = d.Tables.Add();
            t.Columns.Add("name");
            t.Columns.Add("city");
            t.Rows.Add("Ada", "London");
            screen = new testScreen(panel, d);
        }

        /// <summary>
        /// Labels are read back in the order the calls added them to the panel.
        /// </summary>
        Label label(int i) { return (Label)panel.Controls[i]; }

        [Fact]
        public void runningColumnStacksLabelsByInc()
        {
            screen.add("name", font, Color.Red, 20, 90);
            screen.add("city", font, Color.Blue, 0, 80);
            Assert.Equal(new Point(2, 2), label(0).Location);
            Assert.Equal("Ada", label(0).Text);
            Assert.Equal(font, label(0).Font);
            Assert.Equal(Color.Red, label(0).ForeColor);
            Assert.Equal(new Size(90, 15), label(0).Size);
            // A posY of 2 plus an inc of 20 puts the second label at y 22, and its inc of 0 leaves
            // posY there.
            Assert.Equal(new Point(2, 22), label(1).Location);
            Assert.Equal(22, screen.y);
        }

        [Fact]
        public void givenSpotPlacesLabelAndStillMovesPosY()
        {
            screen.add("name", font, Color.Red, 10, 50, 60, 70);
            screen.add("city", 5, 30, 40, 80);
            Assert.Equal(new Point(50, 60), label(0).Location);
            Assert.Equal(font, label(0).Font);
            Assert.Equal(Color.Red, label(0).ForeColor);
            Assert.Equal(new Point(30, 40), label(1).Location);
            Assert.Equal("London", label(1).Text);
            // With no font argument, the label takes the panel's font.
            Assert.Equal(panel.Font, label(1).Font);
            Assert.Equal(new Size(80, 15), label(1).Size);
            // Even with a given spot, inc still moves posY: 2 + 10 + 5 gives 17.
            Assert.Equal(17, screen.y);
        }

        [Fact]
        public void unknownColumnThrowsAndAddsNoLabel()
        {
            // The unknown column must throw ArgumentException, and the panel must stay empty
            // afterwards.
            Assert.Throws<ArgumentException>(() => screen.add("nope", 10, 0, 0, 90));
            Assert.Empty(panel.Controls);
        }
    }
}
