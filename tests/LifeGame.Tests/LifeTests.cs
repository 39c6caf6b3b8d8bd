/*
 * Drives the Life window through its menus, keys, clicks and modal dialogs, then checks the board
 * arrays, status labels, drawn bitmap and config.lsc contents that result. Each test builds a
 * fresh, shown Life in the constructor and disposes it afterwards. Parallel runs are off for the
 * assembly, and the tests share the config file, the exe folder and the real cursor. Helpers reach
 * private controls and protected methods by reflection, and Answer queues replies to the dialogs a
 * menu action opens before that action blocks in them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MBLIB001;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LifeGame.Tests
{
    // Each test starts the program as a user does: a Life shown from this folder, with no config.lsc yet.
    // The board's size follows the picture's, which Mono's font scaling sets. Mono lays the picture out
    // after SizeChanged has made the board, so the board fits it from the next Draw on.
    public class LifeTests : IDisposable
    {
        /// <summary>
        /// Life and its dialogs derive the same folder from Application.ExecutablePath, so Config
        /// names the file they read and write.
        /// </summary>
        static readonly string Exe = Path.GetDirectoryName(Application.ExecutablePath);
        static readonly string Config = Path.Combine(Exe, "System", "config.lsc");
        readonly Life life;

        public LifeTests()
        {
            // The colour test moves the working folder to the temp folder; resetting it here keeps
            // that from reaching later tests.
            Environment.CurrentDirectory = Exe;
            // Removing config.lsc makes Life start as on a first run; File.Delete does nothing
            // when the file is absent.
            File.Delete(Config);
            life = Shown();
        }

        public void Dispose()
        {
            life.Dispose();
        }

        /// <summary>
        /// Showing and pumping lets the form lay out and raise SizeChanged; the Draw afterwards is
        /// what brings the board to the picture's laid-out size, which AssertBoardFits checks.
        /// </summary>
        static Life Shown()
        {
            var form = new Life();
            form.Show();
            Pump(300);
            form.Draw();
            return form;
        }

        /// <summary>
        /// Pumps messages on the test thread until the wall-clock deadline, so Life's timers and
        /// the Answer timer can tick; the 5 ms sleeps keep the loop from spinning.
        /// </summary>
        static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        static T Get<T>(object form, string field)
        {
            // Reads a private instance field declared on the object's own type; a misspelt name
            // makes GetField return null and the call throw NullReferenceException.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static object Call(object target, Type type, string method, params object[] args)
        {
            // The type is passed apart from the target so members declared on a base class, such
            // as Control.OnClick, are found on the object they are invoked on.
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        void Menu(string item)
        {
            Get<ToolStripMenuItem>(life, item).PerformClick();
        }

        void Key(Keys key)
        {
            // Calls Life's ProcessDialogKey directly, as if the key had reached the form without
            // any control handling it; its return value is ignored.
            Call(life, typeof(Life), "ProcessDialogKey", key);
        }

        string Label(string name)
        {
            return Get<ToolStripStatusLabel>(life, name).Text;
        }

        void PointAt(int column, int row)
        {
            // Puts the real cursor 5 pixels inside the cell's top-left corner, in screen
            // coordinates; at cell size 20, column 3 row 2 is picture point (65, 45).
            Cursor.Position = Get<PictureBox>(life, "gamen").PointToScreen(new Point(column * life.grid + 5, row * life.grid + 5));
        }

        void AssertBoardFits()
        {
            var gamen = Get<PictureBox>(life, "gamen");
            // The expected size is the picture's pixel size divided by the cell size with integer
            // division, e.g. a 150-pixel-wide picture at size 20 gives 7 columns; oldcell's first
            // dimension is columns, its second rows.
            Assert.Equal(new[] { gamen.Width / life.grid, gamen.Height / life.grid }, new[] { life.oldcell.GetLength(0), life.oldcell.GetLength(1) });
        }

        void Set(params (int, int)[] cells)
        {
            // Only oldcell is written here, not generation; Draw then repaints the bitmap.
            foreach (var (x, y) in cells) life.oldcell[x, y] = 1;
            life.Draw();
        }

        void AssertLive(params (int, int)[] cells)
        {
            var live = new List<(int, int)>();
            // Cells are gathered column by column, x then y, which is the order of sorted (x, y)
            // tuples, so callers may list the expected cells in any order.
            for (int x = 0; x < life.oldcell.GetLength(0); x++)
                for (int y = 0; y < life.oldcell.GetLength(1); y++)
                    if (life.oldcell[x, y] == 1) live.Add((x, y));
            Assert.Equal(cells.OrderBy(c => c), live);
        }

        // Answers the modal dialogs that the next action opens, one step each in order, from a timer
        // that ticks inside their message loops.
        static void Answer(params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            Form answered = null;
            timer.Tick += (s, e) =>
            {
                // Takes the newest visible modal form; this also reaches the file and colour
                // dialogs, whose buttons Press finds by text.
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // A dialog already answered is skipped while its close is still pending, so each
                // step is used on a different dialog; nothing happens until a modal form is up.
                if (top == null || top == answered) return;
                answered = top;
                queue.Dequeue()(top);
                // Disposing after the last step stops the ticks, so Dequeue never runs on an empty
                // queue and any further dialog is left unanswered.
                if (queue.Count == 0) timer.Dispose();
            };
            // The timer must be started before the action that opens the dialog, since that action
            // does not return until its dialogs close; the ticks arrive through the dialog's own
            // message loop on this thread.
            timer.Start();
        }

        static Action<Form> Press(string text)
        {
            // Clicks the first button whose text matches exactly; First throws if the dialog has
            // none.
            return form => Buttons(form).First(b => b.Text == text).PerformClick();
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            // Direct children come first, then each child's descendants, so buttons inside panels
            // are found too.
            return parent.Controls.OfType<Button>().Concat(parent.Controls.Cast<Control>().SelectMany(Buttons));
        }

        [Fact]
        public void Start_writes_the_colours_into_System_config()
        {
            var config = new Serializing();
            config.DeSerialize(Config);
            // Assert.Equal on Color compares known-colour names as well as ARGB, so the stored
            // values must be Color.White and Color.Black themselves.
            Assert.Equal(Color.White, config.GetData(0));
            Assert.Equal(Color.Black, config.GetData(1));
            Assert.Equal("0年目", Label("yeart"));
            AssertBoardFits();
        }

        [Fact]
        public void Clicking_the_board_toggles_the_cell_under_the_cursor()
        {
            PointAt(3, 2);
            // OnClick on the picture raises its Click event as a real click would; the cell
            // toggled is the one PointAt put the cursor over.
            Call(Get<PictureBox>(life, "gamen"), typeof(Control), "OnClick", EventArgs.Empty);
            AssertLive((3, 2));
            // A cell brought to life by a click starts at generation 1.
            Assert.Equal(1, life.generation[3, 2]);
            // A second click on the same cell kills it, leaving the board empty.
            Call(Get<PictureBox>(life, "gamen"), typeof(Control), "OnClick", EventArgs.Empty);
            AssertLive();
        }

        [Fact]
        public void Start_runs_the_generations_until_stop_and_keys_do_the_same()
        {
            var time = Get<System.Windows.Forms.Timer>(life, "time");
            Menu("開始ToolStripMenuItem");
            // The pump lets the generation timer tick, so year is above 0 once stopped.
            Pump(200);
            Menu("停止ToolStripMenuItem");
            Assert.False(time.Enabled);
            Assert.True(life.year > 0);
            Assert.Equal(life.year + "年目", Label("yeart"));
            Key(Keys.Return);
            Assert.True(time.Enabled);
            Key(Keys.Pause);
            Assert.False(time.Enabled);
            // A board one column wide but several rows high cannot start, and a step goes back to size 20.
            Get<PictureBox>(life, "gamen").Width = 150;
            Menu("g100");
            // anytimecheck_Tick is called by hand so CanStart is worked out for the new size now;
            // at cell size 100 a 150-pixel width holds one column (150 / 100 = 1).
            Call(life, typeof(Life), "anytimecheck_Tick", null, EventArgs.Empty);
            Assert.False(life.CanStart);
            Menu("開始ToolStripMenuItem");
            Key(Keys.Return);
            // Neither the menu nor Return starts the timer while CanStart is false.
            Assert.False(time.Enabled);
            Menu("コマToolStripMenuItem");
            Assert.Equal(20, life.grid);
            AssertBoardFits();
        }

        [Fact]
        public void Step_advances_one_generation_by_menu_and_PageDown()
        {
            // A vertical blinker in column 5; one step turns it horizontal on row 5, and PageDown
            // (Keys.Next) turns it back.
            Set((5, 4), (5, 5), (5, 6));
            Menu("コマToolStripMenuItem");
            AssertLive((4, 5), (5, 5), (6, 5));
            Assert.Equal("1年目", Label("yeart"));
            Key(Keys.Next);
            AssertLive((5, 4), (5, 5), (5, 6));
            Assert.Equal("2年目", Label("yeart"));
        }

        [Fact]
        public void Check_follows_the_rules_without_wrapping_and_counts_generations()
        {
            // x and y are the last column and row indices of the board as it fits now.
            int x = life.oldcell.GetLength(0) - 1, y = life.oldcell.GetLength(1) - 1;
            // A block in each corner: with a wrapping board the four would touch and crowd out.
            var blocks = new[] { (0, 0), (1, 0), (0, 1), (1, 1), (x - 1, 0), (x, 0), (x - 1, 1), (x, 1),
                                 (0, y - 1), (1, y - 1), (0, y), (1, y), (x - 1, y - 1), (x, y - 1), (x - 1, y), (x, y) };
            Set(blocks);
            // A plus: its centre has 4 neighbours and dies, its arms keep 3, the gaps are born on 3.
            Set((10, 9), (9, 10), (10, 10), (11, 10), (10, 11));
            life.check();
            AssertLive(blocks.Concat(new[] { (9, 9), (10, 9), (11, 9), (9, 10), (11, 10), (9, 11), (10, 11), (11, 11) }).ToArray());
            // The plus centre died, so its generation is back to 0; a cell born this step starts
            // at 1.
            Assert.Equal(0, life.generation[10, 10]);
            Assert.Equal(1, life.generation[9, 9]);
            // In the second step the blocks survive again and reach 2, while (9, 10), the middle
            // of the ring's left side, has 4 live neighbours, (9, 9), (9, 11), (10, 9) and (10,
            // 11), and dies back to 0.
            life.check();
            Assert.Equal(2, life.generation[0, 0]);
            Assert.Equal(2, life.generation[x, y]);
            Assert.Equal(0, life.generation[9, 10]);
            // Each check adds one year, so two calls show year 2.
            Assert.Equal("2年目", Label("yeart"));
        }

        [Fact]
        public void Clear_empties_the_board_and_the_year()
        {
            Set((1, 1), (2, 1), (3, 1));
            // Stepping first makes the year 1, so the clear is seen to reset it.
            Menu("コマToolStripMenuItem");
            Menu("クリアToolStripMenuItem");
            AssertLive();
            Assert.Equal(0, life.year);
            Set((4, 4));
            // Delete clears the board as the menu does.
            Key(Keys.Delete);
            AssertLive();
        }

        [Fact]
        public void Random_fills_the_board_with_live_cells_of_generation_one()
        {
            Menu("ランダムToolStripMenuItem");
            var cells = life.oldcell.Cast<int>().ToList();
            // Both values present shows the fill is neither all live nor all dead; generation
            // equal to oldcell means every live cell has generation 1 and every dead one 0.
            Assert.Contains(1, cells);
            Assert.Contains(0, cells);
            Assert.Equal(life.oldcell, life.generation);
        }

        [Fact]
        public void Cell_size_change_keeps_the_cells_that_still_fit()
        {
            int x = life.oldcell.GetLength(0) - 1, y = life.oldcell.GetLength(1) - 1;
            // The four corners of the size-20 board and one inner cell.
            Set((x, y), (x, 0), (0, y), (3, 3));
            // Halving the cell size to 10 enlarges the board, and every cell keeps its indices.
            Menu("g10");
            AssertBoardFits();
            AssertLive((0, y), (3, 3), (x, 0), (x, y));
            Assert.True(Get<ToolStripMenuItem>(life, "g10").Checked);
            // At size 40 the board has about half as many columns and rows as at 20, so only (3,
            // 3) stays in range and the corner cells are dropped; the size items act as one
            // choice, unchecking g10.
            Menu("g40");
            Assert.False(Get<ToolStripMenuItem>(life, "g10").Checked);
            AssertLive((3, 3));
            // guser takes the user grid size, which the options dialog sets.
            Menu("guser");
            Assert.Equal(life.usergrid, life.grid);
        }

        [Fact]
        public void Save_writes_the_board_to_a_lif_file()
        {
            string file = Path.Combine(Exe, "SVDATA", "save.lif");
            File.Delete(file);
            Set((2, 3));
            Get<SaveFileDialog>(life, "SaveLif").FileName = file;
            // The answer is queued before the menu click because the save dialog blocks that click
            // until it closes.
            Answer(Press("Save"));
            Menu("保存ToolStripMenuItem");
            var saved = new Serializing();
            saved.DeSerialize(file);
            // The .lif file keeps the board as an int[,] in slot 0.
            Assert.Equal(life.oldcell, (int[,])saved.GetData(0));
            Assert.Equal("セーブ完了：" + file, Label("Status"));
        }

        [Fact]
        public void Open_reads_a_lif_board_and_fits_it_to_the_grid()
        {
            string file = Path.Combine(Exe, "SVDATA", "open.lif");
            // A 100-column board is wider than the picture holds at size 20, so (99, 4) falls
            // outside and is dropped while (2, 3) stays.
            var board = new int[100, 5];
            board[2, 3] = board[99, 4] = 1;
            var lif = new Serializing();
            lif.Idata(board, 0);
            lif.Serialize(file);
            Get<OpenFileDialog>(life, "OpenLif").FileName = file;
            Answer(Press("Open"));
            Menu("開くToolStripMenuItem");
            // The opened board takes the current picture and cell size rather than staying 100 by
            // 5.
            AssertBoardFits();
            AssertLive((2, 3));
        }

        [Fact]
        public void Cell_colours_are_drawn_and_kept_for_the_next_start()
        {
            var dialog = Get<ColorDialog>(life, "CellColor");
            dialog.Color = Color.Red;
            // The colours go beside the exe whatever the working folder is.
            Environment.CurrentDirectory = Path.GetTempPath();
            Answer(Press("OK"));
            Menu("死んでいるセルの色ToolStripMenuItem");
            dialog.Color = Color.Blue;
            Answer(Press("OK"));
            Menu("生きているセルの色ToolStripMenuItem");
            Set((0, 0));
            // Cell (0, 0) is live and drawn blue at pixel (5, 5); pixel (25, 5) lies in dead cell
            // (1, 0) and is red. Colours are compared by ToArgb since a pixel read back is not a
            // named colour.
            Assert.Equal(Color.Blue.ToArgb(), life.gbmp.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), life.gbmp.GetPixel(25, 5).ToArgb());
            // The second window reads its dead and live colours, DC and AC, from config.lsc at
            // start-up.
            using (var next = Shown())
            {
                Color dead = next.DC, live = next.AC;
                Assert.Equal(Color.Red.ToArgb(), dead.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), live.ToArgb());
            }
        }

        // config.lsc holds only the two colours here, as at a first start.
        [Fact]
        public void Options_are_applied_and_kept_for_the_next_start()
        {
            // The options dialog has its controls set by name and is closed with OK, which writes
            // slots 3 to 5 of config.lsc.
            Answer(form =>
            {
                Get<CheckBox>(form, "drawgridCheck").Checked = true;
                Get<NumericUpDown>(form, "usergridNumber").Value = 7;
                Get<CheckBox>(form, "sizedCheck").Checked = true;
                Press("OK")(form);
            });
            Menu("オプションToolStripMenuItem");
            Assert.Equal((true, 7, true), (life.drawgrid, life.usergrid, life.sized));
            using (var next = Shown())
            {
                Assert.Equal((true, 7, true), (next.drawgrid, next.usergrid, next.sized));
                // With full screen on, the next window takes the primary screen's size.
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, next.Size);
                Get<ToolStripMenuItem>(next, "guser").PerformClick();
                Assert.Equal(7, next.grid);
            }
        }

        [Fact]
        public void Image_import_turns_dark_blocks_into_live_cells()
        {
            string png = Path.Combine(Exe, "SVDATA", "import.png");
            // A 100 by 60 picture, black in its left 50 columns and white elsewhere.
            using (var image = new Bitmap(100, 60))
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Black, 0, 0, 50, 60);
                }
                image.Save(png, ImageFormat.Png);
            }
            Get<OpenFileDialog>(life, "ImageO").FileName = png;
            // Three dialogs open in turn: the first is closed with OK, the file dialog with Open,
            // and the image confirmation with OK, which stores the picture in slot 2.
            Answer(Press("OK"), Press("Open"), Press("OK"));
            Menu("画像をインポートToolStripMenuItem");
            // Blocks of 20 pixels, the last whole ones included: the third column is half black, which is enough.
            AssertLive((0, 0), (0, 1), (0, 2), (1, 0), (1, 1), (1, 2), (2, 0), (2, 1), (2, 2));
            var config = new Serializing();
            config.DeSerialize(Config);
            var stored = (Bitmap)config.GetData(2);
            // Slot 2 ends up holding the bitmap itself at full size, with the black edge between
            // pixels 49 and 50.
            Assert.Equal(new Size(100, 60), stored.Size);
            Assert.Equal(Color.Black.ToArgb(), stored.GetPixel(49, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), stored.GetPixel(50, 59).ToArgb());
        }

        [Fact]
        public void Only_a_red_channel_of_255_counts_as_white()
        {
            using (var image = new Bitmap(3, 1))
            {
                image.SetPixel(0, 0, Color.White);
                image.SetPixel(1, 0, Color.Red);
                image.SetPixel(2, 0, Color.FromArgb(254, 254, 254));
                // Pure red passes because only the red channel is read; a 254 grey fails though it
                // is nearly white.
                Assert.True(life.Point_is_white(0, 0, image));
                Assert.True(life.Point_is_white(1, 0, image));
                Assert.False(life.Point_is_white(2, 0, image));
            }
        }

        [Fact]
        public void F12_captures_the_board_to_a_bmp()
        {
            Set((1, 1));
            // Captures already present are noted so the one new file can be picked out; Single
            // fails on none or several.
            var before = Directory.GetFiles(Exe, "Life_Capture*.bmp");
            Key(Keys.F12);
            string file = Directory.GetFiles(Exe, "Life_Capture*.bmp").Except(before).Single();
            using (var shot = new Bitmap(file))
            {
                Assert.Equal(life.gbmp.Size, shot.Size);
                // Pixel (25, 25) is inside live cell (1, 1), black by default; (5, 5) is in dead
                // cell (0, 0), white.
                Assert.Equal(Color.Black.ToArgb(), shot.GetPixel(25, 25).ToArgb());
                Assert.Equal(Color.White.ToArgb(), shot.GetPixel(5, 5).ToArgb());
            }
            File.Delete(file);
        }

        [Fact]
        public void Status_bar_shows_the_cell_under_the_cursor_and_grid_lines_while_stopped()
        {
            life.generation[4, 2] = 3;
            PointAt(4, 2);
            life.drawgrid = true;
            Call(life, typeof(Life), "anytimecheck_Tick", null, EventArgs.Empty);
            // Labels count from 1, so column index 4 shows as 5 and row index 2 as 3, while the
            // generation is shown as set.
            Assert.Equal("5列目", Label("retsu"));
            Assert.Equal("3行目", Label("gyou"));
            Assert.Equal("3世代目", Label("generate"));
            // Pixel x = 20 lies on the line between columns 0 and 1 at size 20, so it is black; x
            // = 25 is inside cell (1, 0) and stays white.
            Assert.Equal(Color.Black.ToArgb(), life.gbmp.GetPixel(20, 5).ToArgb());
            Assert.Equal(Color.White.ToArgb(), life.gbmp.GetPixel(25, 5).ToArgb());
            // At cell size 1 the lines are hidden, and they come back with a larger size.
            life.grid = 1;
            Call(life, typeof(Life), "anytimecheck_Tick", null, EventArgs.Empty);
            Assert.False(life.drawgrid);
            life.grid = 20;
            Call(life, typeof(Life), "anytimecheck_Tick", null, EventArgs.Empty);
            Assert.True(life.drawgrid);
            // No lines while the generations run.
            life.Draw();
            // No Pump runs between Start and Stop, so no generation is computed; the tick only
            // sees the timer as running and leaves the grid lines out.
            Get<System.Windows.Forms.Timer>(life, "time").Start();
            Call(life, typeof(Life), "anytimecheck_Tick", null, EventArgs.Empty);
            Get<System.Windows.Forms.Timer>(life, "time").Stop();
            Assert.Equal(Color.White.ToArgb(), life.gbmp.GetPixel(20, 5).ToArgb());
        }

        [Fact]
        public void Quit_closes_the_window()
        {
            Menu("終了ToolStripMenuItem");
            // A short pump lets the close be processed before Visible is read.
            Pump(100);
            Assert.False(life.Visible);
        }
    }
}
