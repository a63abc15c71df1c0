/*
 * Lists the Windows Media Player playlists held by the player object passed in by the caller,
 * shows the tracks of the chosen one, and lets the user create a playlist, add or remove tracks,
 * set shuffle and loop, and make the chosen playlist current. Row i of the playlist list box
 * stands for item i of playlistCollection.getAll(), and each handler fetches the playlist again by
 * that index. After any edit the lists are reloaded with the same index, so that selection
 * rebuilds the track list.
 */
using System;
using System.Windows.Forms;
using WMPLib;

namespace Choinka
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Shared with the caller, so shuffle, loop and currentPlaylist changes made here affect
        /// that same player.
        /// </summary>
        WindowsMediaPlayer wmp;

        public Form2(WindowsMediaPlayer wmp)
        {
            InitializeComponent();
            this.wmp = wmp;
            // Unsubscribed in Form2_FormClosed.
            wmp.PlaylistCollectionChange += Wmp_PlaylistCollectionChange;
            odczytajListyOdtwarzania();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed dialog no longer follows the player's playlists.
            wmp.PlaylistCollectionChange -= Wmp_PlaylistCollectionChange;
        }

        private void odczytajListyOdtwarzania(int indeksWybranejListy = -1)
        {
            // usuwamy listy odtwarzania ...
            lbListyOdtwarzania.Items.Clear();

            IWMPPlaylistArray pla = wmp.playlistCollection.getAll();
            for (int i = 0; i < pla.count; i++)
                lbListyOdtwarzania.Items.Add(pla.Item(i).name);

            // Clearing the items drops the selection, so setting the index again raises
            // SelectedIndexChanged and rebuilds the track list. The default of -1, or an index that
            // the reloaded list no longer has, leaves nothing selected.
            if (indeksWybranejListy >= 0 && indeksWybranejListy < lbListyOdtwarzania.Items.Count)
                lbListyOdtwarzania.SelectedIndex = indeksWybranejListy;
        }

        private void Wmp_PlaylistCollectionChange()
        {
            // The selection is restored by position, not by playlist name.
            odczytajListyOdtwarzania(lbListyOdtwarzania.SelectedIndex);
        }

        private void lbListyOdtwarzania_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list in odczytajListyOdtwarzania raises this with -1; returning keeps
            // the track list and buttons as they were.
            if (lbListyOdtwarzania.SelectedIndex < 0)
                return;
            IWMPPlaylist pl = wmp.playlistCollection.getAll().Item(
                lbListyOdtwarzania.SelectedIndex);
            lbUtwory.Items.Clear();
            for (int i = 0; i < pl.count; i++)
                lbUtwory.Items.Add(pl[i].name + " (" + pl[i].durationString + ")");
            // These buttons start disabled in the designer and stay enabled once any playlist has
            // been shown.
            btnDodajUtwory.Enabled = true;
            btnUsunUtwory.Enabled = true;
            btnWybierzListę.Enabled = true;
        }

        private void btnDodajListe_Click(object sender, EventArgs e)
        {
            // The list is not reloaded here; it changes when the player raises
            // PlaylistCollectionChange or on Odśwież.
            wmp.playlistCollection.newPlaylist("Choinka");
        }

        private void btnOdswiez_Click(object sender, EventArgs e)
        {
            odczytajListyOdtwarzania(lbListyOdtwarzania.SelectedIndex);
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnWybierzListę_Click(object sender, EventArgs e)
        {
            if (lbListyOdtwarzania.SelectedIndex < 0)
                return;
            IWMPPlaylist pl = wmp.playlistCollection.getAll().Item(
                lbListyOdtwarzania.SelectedIndex);
            wmp.currentPlaylist = pl;
            // Tells the caller a playlist was chosen; Anuluj closes without setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnDodajUtwory_Click(object sender, EventArgs e)
        {
            if (lbListyOdtwarzania.SelectedIndex < 0)
                return;
            IWMPPlaylist pl = wmp.playlistCollection.getAll().Item(
                lbListyOdtwarzania.SelectedIndex);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                foreach (string f in openFileDialog1.FileNames)
                    pl.appendItem(wmp.newMedia(f));
            // Runs even when the file dialog is cancelled.
            odczytajListyOdtwarzania(lbListyOdtwarzania.SelectedIndex);
        }

        private void btnUsunUtwory_Click(object sender, EventArgs e)
        {
            if (lbListyOdtwarzania.SelectedIndex < 0)
                return;
            IWMPPlaylist pl = wmp.playlistCollection.getAll().Item(
                lbListyOdtwarzania.SelectedIndex);
            ListBox.SelectedIndexCollection indeksy = lbUtwory.SelectedIndices;
            // Removes from the highest selected row down, so earlier rows keep their positions:
            // with rows 1 and 3 selected, 3 goes first, then 1; the other order would remove 1 and
            // then the old row 4.
            for (int i = indeksy.Count - 1; i >= 0; i--)
                pl.removeItem(pl[indeksy[i]]);
            odczytajListyOdtwarzania(lbListyOdtwarzania.SelectedIndex);
        }

        private void cbLosowaKolejnosc_CheckedChanged(object sender, EventArgs e)
        {
            // Applied to the player at once, not when the dialog closes.
            wmp.settings.setMode("shuffle", cbLosowaKolejność.Checked);
        }

        private void cbOdtwarzajWPetli_CheckedChanged(object sender, EventArgs e)
        {
            wmp.settings.setMode("loop", cbOdtwarzajWPętli.Checked);
        }
    }
}
