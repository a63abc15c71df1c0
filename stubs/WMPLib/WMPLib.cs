// Stand-in for Windows Media Player's COM interop (WMPLib), which does not exist on this machine.
// Only what Choinka calls: the player's playlists and modes live in memory for the run, and a
// media's duration is read from its file with TagLibSharp. No playback, no persistence.
using System;
using System.Collections.Generic;
using System.IO;

namespace WMPLib
{
    public interface IWMPMedia
    {
        string name { get; }
        string durationString { get; }
    }

    public interface IWMPPlaylist
    {
        string name { get; }
        int count { get; }
        IWMPMedia this[int index] { get; }
        void appendItem(IWMPMedia item);
        void removeItem(IWMPMedia item);
    }

    public interface IWMPPlaylistArray
    {
        int count { get; }
        IWMPPlaylist Item(int index);
    }

    public interface IWMPPlaylistCollection
    {
        IWMPPlaylistArray getAll();
        IWMPPlaylist newPlaylist(string name);
    }

    public interface IWMPSettings
    {
        void setMode(string mode, bool on);
        bool getMode(string mode);
    }

    public class WindowsMediaPlayer
    {
        public WindowsMediaPlayer()
        {
            playlistCollection = new PlaylistCollection(() => PlaylistCollectionChange?.Invoke());
        }

        public event Action PlaylistCollectionChange;

        public IWMPPlaylistCollection playlistCollection { get; }

        public IWMPSettings settings { get; } = new Settings();

        public IWMPPlaylist currentPlaylist { get; set; }

        public IWMPMedia newMedia(string path)
        {
            return new Media(path);
        }
    }

    class Media : IWMPMedia
    {
        public Media(string path)
        {
            name = Path.GetFileNameWithoutExtension(path);
            try
            {
                TimeSpan d = TagLib.File.Create(path).Properties.Duration;
                durationString = string.Format("{0:00}:{1:00}", (int)d.TotalMinutes, d.Seconds);
            }
            catch (Exception)
            {
                // Not a file that TagLibSharp reads: the media stays, without a duration.
                durationString = "";
            }
        }

        public string name { get; }
        public string durationString { get; }
    }

    class Playlist : List<IWMPMedia>, IWMPPlaylist
    {
        public Playlist(string name)
        {
            this.name = name;
        }

        public string name { get; }
        public int count => Count;
        public void appendItem(IWMPMedia item) => Add(item);
        public void removeItem(IWMPMedia item) => Remove(item);
    }

    class PlaylistArray : List<IWMPPlaylist>, IWMPPlaylistArray
    {
        public PlaylistArray(IEnumerable<IWMPPlaylist> playlists) : base(playlists) { }

        public int count => Count;
        public IWMPPlaylist Item(int index) => this[index];
    }

    class PlaylistCollection : IWMPPlaylistCollection
    {
        readonly List<IWMPPlaylist> playlists = new List<IWMPPlaylist>();
        readonly Action changed;

        public PlaylistCollection(Action changed)
        {
            this.changed = changed;
        }

        public IWMPPlaylistArray getAll() => new PlaylistArray(playlists);

        public IWMPPlaylist newPlaylist(string name)
        {
            Playlist pl = new Playlist(name);
            playlists.Add(pl);
            changed();
            return pl;
        }
    }

    class Settings : IWMPSettings
    {
        readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();

        public void setMode(string mode, bool on) => modes[mode] = on;
        public bool getMode(string mode) => modes.TryGetValue(mode, out bool on) && on;
    }
}
