/*
 * xUnit tests that give each test a new in-memory WindowsMediaPlayer, seed its playlists, build
 * and show a Form2 on it, and then drive it as a user would: selecting list rows, clicking buttons
 * and ticking check boxes. Each test then checks both the form's controls and the player's
 * playlists, current playlist and modes. Controls are looked up by name among the form's direct
 * children only. Playlists that should appear in the list must be created before Open, because
 * Open builds the form after seeding. Track files are silent WAVs written into a random temp
 * folder that Dispose deletes along with the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace Choinka.Tests
{
    // The real Form2 on the WMPLib stand-in, shown and driven as a user drives it.
    public class Form2Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new test-class instance for every test, so each test starts with a player
        /// that has no playlists.
        /// </summary>
        readonly WindowsMediaPlayer wmp = new WindowsMediaPlayer();
        /// <summary>
        /// Only the folder name is chosen here; Wav creates the folder on first use, which is why
        /// Dispose checks that it exists.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Form2 form;

        public void Dispose()
        {
            // The form is null until Open runs, and disposing a form that has already closed
            // itself is harmless.
            form?.Dispose();
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>
        /// Playlists are created in the order given, so they sit at indexes 0, 1, … in the player.
        /// Calling Open again replaces the field with a new form on the same player.
        /// </summary>
        void Open(params string[] playlists)
        {
            foreach (string name in playlists)
                wmp.playlistCollection.newPlaylist(name);
            form = new Form2(wmp);
            form.Show();
        }

        /// <summary>
        /// ControlCollection's string indexer searches only direct children, so a missing or nested
        /// control gives null, and a control of the wrong type throws on the cast.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls[name];

        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so clicking a disabled
        /// button does nothing.
        /// </summary>
        void Click(string button) => Find<Button>(button).PerformClick();

        ListBox Playlists => Find<ListBox>("lbListyOdtwarzania");

        ListBox Tracks => Find<ListBox>("lbUtwory");

        /// <summary>
        /// Each call takes a fresh snapshot from getAll, so the index follows the order in which
        /// playlists were created.
        /// </summary>
        IWMPPlaylist Playlist(int index) => wmp.playlistCollection.getAll().Item(index);

        // A WAV of the given length: 8 kHz, 8-bit mono, silent.
        string Wav(string name, double seconds)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name + ".wav");
            // The cast truncates: 62.5 s gives 500000 samples and 2.5 s gives 20000, one byte
            // each.
            int samples = (int)(8000 * seconds);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // The RIFF size counts everything after it: 4 bytes for "WAVE", 24 for the fmt
                // chunk, 8 for the data header, and the samples. BinaryWriter writes these ASCII
                // chars as one byte each and the ints little-endian.
                w.Write("RIFF".ToCharArray()); w.Write(36 + samples); w.Write("WAVEfmt ".ToCharArray());
                // The fmt chunk declares PCM, one channel, 8000 samples/s and a byte rate of 8000,
                // which is 8000 × 1 channel × 1 byte.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000);
                w.Write((short)1); w.Write((short)8); w.Write("data".ToCharArray()); w.Write(samples);
                // In 8-bit PCM the samples are unsigned and 128 is the zero level.
                w.Write(Enumerable.Repeat((byte)128, samples).ToArray());
            }
            return path;
        }

        // Clicks the button that opens the file dialog; a timer ticking in the dialog's loop types
        // each step's text in its file-name box and presses the step's button, one step a tick. A
        // dialog that is not found, or that stays open, fails the test instead of hanging it.
        void ClickThroughFileDialog(string button, params string[] textThenButton)
        {
            string error = "no file dialog was found";
            int step = 0, ticks = 0;
            // The WinForms timer ticks on the UI thread, so its ticks run inside the dialog's
            // modal loop while Click below is still blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The dialog is taken to be the last open form other than the test's own form;
                    // ticks before it appears are ignored.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form);
                    if (dialog == null)
                        return;
                    // Ticks are counted only while a dialog is open: after 50 ticks of 100 ms,
                    // about five seconds, it is closed so that Click can return.
                    if (++ticks > 50)
                    {
                        error = "the file dialog stayed open";
                        dialog.Close();
                    }
                    if (step >= textThenButton.Length)
                        return;
                    try
                    {
                        var controls = dialog.Controls.Cast<Control>()
                            .SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToList();
                        // Each step consumes one text-and-button pair.
                        string text = textThenButton[step++], buttonText = textThenButton[step++];
                        controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                        controls.OfType<Button>().First(c => c.Text == buttonText).PerformClick();
                        // The error is cleared only by a step that succeeds, and a later failure
                        // or timeout sets it again.
                        error = null;
                    }
                    catch (Exception ex)
                    {
                        error = ex.ToString();
                    }
                };
                timer.Start();
                Click(button);
            }
            Assert.Null(error);
        }

        [Fact]
        public void OpeningListsThePlayersPlaylistsWithNoneSelected()
        {
            Open("Kolędy", "Pastorałki", "Choinka");

            Assert.Equal(new[] { "Kolędy", "Pastorałki", "Choinka" }, Playlists.Items.Cast<string>());
            Assert.Equal(-1, Playlists.SelectedIndex);
            // With nothing selected, the test expects all three playlist-dependent buttons to be
            // disabled.
            Assert.False(Find<Button>("btnWybierzListę").Enabled);
            Assert.False(Find<Button>("btnDodajUtwory").Enabled);
            Assert.False(Find<Button>("btnUsunUtwory").Enabled);
        }

        [Fact]
        public void SelectingAPlaylistShowsItsTracksAndEnablesItsButtons()
        {
            wmp.playlistCollection.newPlaylist("Kolędy");
            IWMPPlaylist pastorałki = wmp.playlistCollection.newPlaylist("Pastorałki");
            // Through the stub, 62.5 s gives TotalMinutes 1.04 and Seconds 2, so the track reads
            // "Hej kolęda (01:02)".
            pastorałki.appendItem(wmp.newMedia(Wav("Hej kolęda", 62.5)));
            Open();

            // Setting SelectedIndex raises SelectedIndexChanged, just as a user's click would, and
            // the expected track list depends on that.
            Playlists.SelectedIndex = 1;

            Assert.Equal(new[] { "Hej kolęda (01:02)" }, Tracks.Items.Cast<string>());
            Assert.True(Find<Button>("btnWybierzListę").Enabled);
            Assert.True(Find<Button>("btnDodajUtwory").Enabled);
            Assert.True(Find<Button>("btnUsunUtwory").Enabled);
        }

        [Fact]
        public void DodajListęAddsChoinkaToThePlayerAndTheList()
        {
            Open("Kolędy");
            Playlists.SelectedIndex = 0;

            Click("btnDodajListę");

            Assert.Equal("Choinka", Playlist(1).name);
            Assert.Equal(new[] { "Kolędy", "Choinka" }, Playlists.Items.Cast<string>());
            // Adding the playlist is expected to keep the earlier selection on row 0.
            Assert.Equal(0, Playlists.SelectedIndex);
        }

        [Fact]
        public void DodajUtworyAppendsTheChosenFilesAndCancelAppendsNothing()
        {
            Wav("Cicha noc", 2.5);
            Wav("Lulajże", 3);
            Open("Kolędy", "Choinka");
            Playlists.SelectedIndex = 1;

            // The first pair types the folder and presses Open. The second types both file names,
            // each quoted, and presses Open again.
            ClickThroughFileDialog("btnDodajUtwory", folder, "Open", "\"Cicha noc.wav\" \"Lulajże.wav\"", "Open");

            // 2.5 s truncates to 00:02 and 3 s gives 00:03. The tracks are expected in the order
            // the names were typed.
            Assert.Equal(new[] { "Cicha noc (00:02)", "Lulajże (00:03)" }, Tracks.Items.Cast<string>());
            Assert.Equal(2, Playlist(1).count);
            Assert.Equal(0, Playlist(0).count);

            // An empty name followed by Cancel must leave the playlist and the list unchanged.
            ClickThroughFileDialog("btnDodajUtwory", "", "Cancel");

            Assert.Equal(2, Playlist(1).count);
            Assert.Equal(2, Tracks.Items.Count);
        }

        [Fact]
        public void UsuńUtworyRemovesExactlyTheSelectedTracks()
        {
            IWMPPlaylist kolędy = wmp.playlistCollection.newPlaylist("Kolędy");
            foreach (string name in new[] { "a", "b", "c", "d", "e" })
                kolędy.appendItem(wmp.newMedia(Wav(name, 1)));
            Open();
            Playlists.SelectedIndex = 0;
            // This selects b and d. Under single selection the second call would replace the
            // first, so the expected a, c, e needs a list that allows multiple selection.
            Tracks.SetSelected(3, true);
            Tracks.SetSelected(1, true);

            Click("btnUsunUtwory");

            // Checks the player's own playlist as well as the list box, in order.
            Assert.Equal(new[] { "a", "c", "e" }, Enumerable.Range(0, kolędy.count).Select(i => kolędy[i].name));
            Assert.Equal(new[] { "a (00:01)", "c (00:01)", "e (00:01)" }, Tracks.Items.Cast<string>());
        }

        [Fact]
        public void OdświeżShowsTracksAddedBehindTheDialogsBackKeepingTheSelection()
        {
            Open("Kolędy", "Choinka");
            Playlists.SelectedIndex = 1;
            // Added straight to the player after the form has loaded, so only Odśwież can make the
            // track appear.
            Playlist(1).appendItem(wmp.newMedia(Wav("Bóg się rodzi", 4)));

            Click("btnOdśwież");

            Assert.Equal(1, Playlists.SelectedIndex);
            Assert.Equal(new[] { "Bóg się rodzi (00:04)" }, Tracks.Items.Cast<string>());
        }

        [Fact]
        public void WybierzListęSetsTheCurrentPlaylistAndAnulujLeavesIt()
        {
            Open("Kolędy", "Choinka");
            Playlists.SelectedIndex = 1;

            Click("btnWybierzListę");

            // Assert.Same passes because each getAll snapshot holds the same playlist objects.
            Assert.Same(Playlist(1), wmp.currentPlaylist);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // A form opened with Show is disposed when it closes, which is how the test sees that
            // the button closed it.
            Assert.True(form.IsDisposed);

            // This runs on the same player, so Kolędy and Choinka are listed again.
            Open();
            Playlists.SelectedIndex = 0;
            Click("btnAnuluj");

            // After Anuluj, the current playlist is still Choinka from the first form.
            Assert.Same(Playlist(1), wmp.currentPlaylist);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CheckBoxesSetTheShuffleAndLoopModes()
        {
            Open();
            CheckBox shuffle = Find<CheckBox>("cbLosowaKolejność"), loop = Find<CheckBox>("cbOdtwarzajWPętli");

            shuffle.Checked = true;
            Assert.True(wmp.settings.getMode("shuffle"));
            // The stub reports false for a mode that was never set, so loop reads off until its
            // box is ticked.
            Assert.False(wmp.settings.getMode("loop"));
            loop.Checked = true;
            shuffle.Checked = false;
            Assert.False(wmp.settings.getMode("shuffle"));
            Assert.True(wmp.settings.getMode("loop"));
            loop.Checked = false;
            Assert.False(wmp.settings.getMode("loop"));
        }

        [Fact]
        public void AClosedDialogNoLongerFollowsThePlayersPlaylists()
        {
            Open("Kolędy");
            // Kept in a local so the assertion reads the same ListBox the closed form showed.
            ListBox playlists = Playlists;
            form.Close();

            // Raises the player's PlaylistCollectionChange, which a closed form is expected to
            // ignore.
            wmp.playlistCollection.newPlaylist("Choinka");

            Assert.Equal(new[] { "Kolędy" }, playlists.Items.Cast<string>());
        }
    }
}
