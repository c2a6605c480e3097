using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Timers;

using Ionic.Zip;

using Calnoza;
using Calnoza.Utils.IO;
using Calnoza.Utils;
using Calnoza.WinForms;

using QuateLio.Properties;

namespace QuateLio
{
    /// <summary>
    /// Delegate for requesting the client to save the file
    /// </summary>
    /// <returns></returns>
    public delegate bool DataFileMgrSaveEvent(Object oSender, bool recovery);

    /// <summary>
    /// Summary description for DataFileMgr.
    /// </summary>
    public class DataFileMgr
    {
        /// <summary>
        /// Preference keys are read as node/key, e.g. "Recovery/Interval"; the recovery file list
        /// lives at "Recovery/RecoveryFiles".
        /// </summary>
        public const string PREF_NODENAME = "Recovery";
        public const string PREF_RECOVERY = "RecoveryFiles";
        public const string PREF_RECOVERYINTERVAL = "Interval";
        public const string PREF_MAXCOPIES = "MaxBackupCopies";
        public const string PREF_AUTORECOVERY = "AutoRecovery";
        /// <summary>
        /// Floor in minutes for the timer interval; a smaller positive period still fires every 5
        /// minutes.
        /// </summary>
        public const int MIN_RECOVERY_INTERVAL = 5;
        #region Private Variables

        private String _Filename = "";
        private Boolean _ReadOnly = false;
        private Boolean _AutoRecovery = true;
        private Int32 _MaxBackupCopies = 0;
        private DataFileMgrSaveEvent _SaveEvent = null;
        private Int32 _AutoRecoveryPeriod = 0;
        private String _RecoveryFilename = "";
        /// <summary>
        /// Fires DoRecoverySave; it is stopped at the start of every save, read and update so a
        /// recovery save does not start during them.
        /// </summary>
        private System.Timers.Timer _RecoveryTimer = null;
        /// <summary>
        /// Non-null only between a Begin and End call or during a recovery save; DoRecoverySave
        /// skips while it is set.
        /// </summary>
        private ZipFile _ZipFile = null;
        private Boolean _RecoverySave = false;
        /// <summary>
        /// Target of SaveStream writes: the project file in normal saves, the recovery file during
        /// a recovery save.
        /// </summary>
        private String _SaveFilename = "";
        private Image _Thumbnail = null;

        #endregion
        #region Properties
        /// <summary>
        /// Filename of the recoverable file
        /// </summary>
        public string Filename
        {
            get
            { 
                return _Filename;
            }
            set
            {
                SetFilename(value); 
            }
        }
        /// <summary>
        /// Set to true if the template is ReadOnly
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }
        /// <summary>
        /// Enables or disables recovery files
        /// </summary>
        public bool AutoRecovery
        {
            get 
            { 
                return _AutoRecovery; 
            }
            set 
            {
                _AutoRecovery = value;
            }
        }
        /// <summary>
        /// Maximum number of backup copies to save
        /// </summary>
        public Int32 MaxBackupCopies
        {
            get
            {
                return _MaxBackupCopies;
            }
            set
            {
                _MaxBackupCopies = value;
            }
        }
        /// <summary>
        /// Period in minutes between recovery saves
        /// </summary>
        public Int32 AutoRecoveryPeriod
        {
            get 
            { 
                return _AutoRecoveryPeriod; 
            }
            set 
            {
                SetAutoRecoveryPeriod(value);
            }
        }
        /// <summary>
        /// Save Delegate for calling back into the client to save the data
        /// </summary>
        public DataFileMgrSaveEvent SaveEvent
        {
            get { return _SaveEvent; }
            set { _SaveEvent = value; }
        }
        /// <summary>
        /// Indicates the current save is a recovery save.
        /// </summary>
        public bool RecoverySave
        {
            get { return _RecoverySave; }
        }

        public Image Thumbnail { get => _Thumbnail; set => _Thumbnail = value; }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public DataFileMgr(Form syncForm) 
        {
            _Filename = "";

            // Runs before the timer exists; ResetRecoveryTimer and StopRecoveryTimer tolerate the
            // null timer at this point.
            ReadPreferences();

            // A unique temp file until a filename is set; SetFilename replaces it.
            _RecoveryFilename = Path.GetTempFileName();
            _ZipFile = null;
            // Minutes to milliseconds with the 5 minute floor: a period of 2 or 5 gives 5*60*1000
            // = 300000 ms, and 10 gives 600000 ms.
            _RecoveryTimer = new System.Timers.Timer(Convert.ToDouble(Math.Max(_AutoRecoveryPeriod, MIN_RECOVERY_INTERVAL) * 60 * 1000));
            // Elapsed is raised on the form's thread, so the save callback runs where it can touch
            // the UI.
            _RecoveryTimer.SynchronizingObject = syncForm;
            _RecoveryTimer.Elapsed += new ElapsedEventHandler(RecoveryTimerCallback);
            // Starts the timer unless the period is zero, which disables recovery saves.
            ResetRecoveryTimer();
            AppUtils.LogSession(String.Format("DataFileMgr started AutoRecovery {0} interval {1} max backup files {2}", _AutoRecovery, _AutoRecoveryPeriod, _MaxBackupCopies));
        }

        public DataFileMgr(Form syncForm, bool autoRecovery, int recoveryInterval, int maxBackups, DataFileMgrSaveEvent saveFile) :
            this(syncForm)
        {
            // These arguments replace the values just read from preferences.
            _AutoRecovery = autoRecovery;
            _MaxBackupCopies = maxBackups;
            _SaveEvent = saveFile;
            _AutoRecoveryPeriod = recoveryInterval;
            // The base constructor set the timer from the preference period, so it is restarted
            // for the passed one, or stopped when that is zero.
            SetAutoRecoveryPeriod(recoveryInterval);
            AppUtils.LogSession(String.Format("Updated DataFileMgr AutoRecovery {0} interval {1} max backup files {2}", _AutoRecovery, _AutoRecoveryPeriod, _MaxBackupCopies));
        }
        /// <summary>
        /// Checks for any data files that might require recovery
        /// </summary>
        public static List<String> CheckForRecovery()
        {
            return RecoveryFiles();
        }
        /// <summary>
        /// Clears the recovery file if it exists
        /// </summary>
        public void ClearRecoveryFile()
        {
            RemoveRecoveryFile(_RecoveryFilename);
        }
        /// <summary>
        /// Called when the containing program closes the current file
        /// </summary>
        public void CloseFile()
        {
            // Stops the timer first so no recovery save recreates the file being removed.
            StopRecoveryTimer();
            RemoveRecoveryFile(_RecoveryFilename);
        }

        public void ForceRecoveryFileSave()
        {
            DoRecoverySave();
        }
        /// <summary>
        /// Called by the client to signal start the normal save operation of the data
        /// </summary>
        /// <returns>true if save is start else false if cannot save</returns>
        public bool BeginSave(bool template)
        {
            // Read-only files are never saved; the caller gets false and no backup is rotated.
            if (_ReadOnly)
                return false;
            // No recovery save may start while the main file is being written.
            StopRecoveryTimer();

            // Rotation with MaxBackupCopies 3: name.003 is deleted, name.002 becomes name.003,
            // name.001 becomes name.002, and the file itself becomes name.001. Templates and a
            // zero limit skip rotation.
            if (!template && _MaxBackupCopies > 0 && File.Exists(_Filename))
            {
                // Any rotation failure is swallowed and the save still goes ahead.
                try
                {
                    // delete the last version
                    if (File.Exists(_Filename + "." + _MaxBackupCopies.ToString("d3")))
                    File.Delete(_Filename + "." + _MaxBackupCopies.ToString("d3"));

                    // increment saved versions
                    for (int i = _MaxBackupCopies - 1; i > 0; i--)
                    {
                        if (File.Exists(_Filename + "." + i.ToString("d3")))
                            File.Move(_Filename + "." + i.ToString("d3"), _Filename + "." + (i + 1).ToString("d3"));
                    }
                    // new version to save
                    if (File.Exists(_Filename))
                        File.Move(_Filename, _Filename + ".001");
                }
                catch { };
            }
            // Waits for the recovery flag to clear before the archive field is replaced.
            while (_RecoverySave)
                Thread.Sleep(0);
            // A fresh archive: only entries added through SaveStream make up the new file.
            _ZipFile = new ZipFile();
            _RecoverySave = false;
            _SaveFilename = _Filename;
            
            return true;
        }
        /// <summary>
        /// Begin an incremental save.  Assumes that the main file has been created already.
        /// </summary>
        /// <returns></returns>
        public bool BeginSaveExisting(bool template)
        {
            if (_ReadOnly)
                return false;
            StopRecoveryTimer();

            // Same rotation as BeginSave, but failures here reach the caller.
            if (!template && _MaxBackupCopies > 0 && File.Exists(_Filename))
            {
                // delete the last version
                if (File.Exists(_Filename + "." + _MaxBackupCopies.ToString("d3")))
                    File.Delete(_Filename + "." + _MaxBackupCopies.ToString("d3"));

                // increment saved versions
                for (int i = _MaxBackupCopies - 1; i > 0; i--)
                {
                    if (File.Exists(_Filename + "." + i.ToString("d3")))
                        File.Move(_Filename + "." + i.ToString("d3"), _Filename + "." + (i + 1).ToString("d3"));
                }
                // new version to save
                if (File.Exists(_Filename))
                    File.Copy(_Filename, _Filename + ".001");
            }
            // Opens the current archive so entries that are not rewritten are kept.
            if (File.Exists(_Filename))
                _ZipFile = new ZipFile(_Filename);
            else
                _ZipFile = new ZipFile();

            _RecoverySave = false;
            _SaveFilename = _Filename;
            return true;
        }

        /// <summary>
        /// Make a new backup copy to use when saving
        /// </summary>
        public void PushBackupCopy()
        {
            // Same rotation as BeginSaveExisting without starting a save; it checks neither the
            // read-only nor the template state and leaves the timer and the open archive alone.
            if (_MaxBackupCopies > 0 && File.Exists(_Filename))
            {
                // delete the last version
                if (File.Exists(_Filename + "." + _MaxBackupCopies.ToString("d3")))
                    File.Delete(_Filename + "." + _MaxBackupCopies.ToString("d3"));

                // increment saved versions
                for (int i = _MaxBackupCopies - 1; i > 0; i--)
                {
                    if (File.Exists(_Filename + "." + i.ToString("d3")))
                        File.Move(_Filename + "." + i.ToString("d3"), _Filename + "." + (i + 1).ToString("d3"));
                }
                // new version to save
                if (File.Exists(_Filename))
                    File.Copy(_Filename, _Filename + ".001");
            }
        }

        /// <summary>
        /// Called by the client to signal the end of the save operation
        /// </summary>
        /// <returns></returns>
        public bool EndSave(bool template)
        {
            if (_ReadOnly)
                return false;
            if (_ZipFile != null)
            {
                _ZipFile.Dispose();
                _ZipFile = null;
            }
            // Template saves leave any recovery file in place.
            if (!template)
                RemoveRecoveryFile(_RecoveryFilename);
            // Restarts the timer only when the period is positive.
            ResetRecoveryTimer();
            return true;
        }
        /// <summary>
        /// Signals the start of read
        /// </summary>
        public void BeginRead()
        {
            StopRecoveryTimer();
            // A file that cannot be written is treated as read-only, after which saves and updates
            // return false.
            _ReadOnly = !CalnozaUtils.IsFileWritable(_Filename);
            // Stays open until EndRead; GetStream and GetFileStream read from it.
            _ZipFile = ZipFile.Read(_Filename);
        }
        /// <summary>
        /// Signals the end of read
        /// </summary>
        public void EndRead()
        {
            // Disposal errors are ignored; the field is always cleared so recovery saves, which
            // skip while it is set, can run again.
            try
            {
                if (_ZipFile != null)
                    _ZipFile.Dispose();
            }
            catch { }
            finally
            {
                _ZipFile = null;
            }
            ResetRecoveryTimer();
        }
        /// <summary>
        /// Begins an update operation
        /// </summary>
        /// <returns></returns>
        public bool BeginUpdate()
        {
            if (_ReadOnly)
                return false;
            StopRecoveryTimer();
            // Opens the existing archive so only entries changed through UpdateStream or
            // RemoveStream differ; unlike BeginSaveExisting no backup is made.
            if (File.Exists(_Filename))
                _ZipFile = new ZipFile(_Filename);
            else
                _ZipFile = new ZipFile();
            _RecoverySave = false;
            _SaveFilename = _Filename;
            return true;
        }

        /// <summary>
        /// Ends an update operation
        /// </summary>
        /// <returns></returns>
        public bool EndUpdate()
        {
            if (_ReadOnly)
                return false;
            if (_ZipFile == null)
                throw new System.InvalidOperationException("DataFileMgr.GetStream zip file is not open");

            _ZipFile.Dispose();
            _ZipFile = null;
            ResetRecoveryTimer();
            return true;
        }
        /// <summary>
        /// Gets the stream from the structured data file
        /// </summary>
        /// <param name="aname"></param>
        /// <returns></returns>
        public MemoryStream GetStream(String aname)
        {
            if (_ZipFile == null)
                throw new System.InvalidOperationException("DataFileMgr.GetStream zip file is not open");

            // A missing entry gives null rather than an exception.
            ZipEntry e = _ZipFile[aname];
            MemoryStream s = null;
            if (e != null)
            {
                s = new MemoryStream();
                e.Extract(s);
                // Rewound so the caller reads from the start.
                s.Position = 0;
            }
            return s;
        }
        /// <summary>
        /// Gets the stream from the specified zip file.
        /// </summary>
        /// <param name="aname"></param>
        /// <returns></returns>
        public Bitmap GetBitmapFromFile(String aname)
        {
            // Reads the file on disk at Filename, independent of any archive opened by BeginRead
            // or a save; null when the entry is missing.
            using (ZipFile f = ZipFile.Read(Filename))
            {

                ZipEntry e = f[aname];
                if (e == null)
                    return null;

                // The bitmap keeps reading its stream, so the stream stays open with it.
                MemoryStream ms = new MemoryStream();
                e.Extract(ms);
                ms.Position = 0;
                return new Bitmap(ms);
            }
        }
        /// <summary>
        /// Gets the stream from the specified zip file.
        /// </summary>
        /// <param name="aname"></param>
        /// <returns></returns>
        public MemoryStream GetStreamFromFile(String aname)
        {
            return GetStreamFromFile(Filename, aname);
        }
        /// <summary>
        /// Gets the stream from the specified zip file.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="aname"></param>
        /// <returns></returns>
        static public MemoryStream GetStreamFromFile(String filename, String aname)
        {
            // The archive is closed on return; the returned stream holds its own extracted copy of
            // the entry.
            using (ZipFile f = ZipFile.Read(filename))
            {
                ZipEntry e = f[aname];
                if (e == null)
                    return null;

                MemoryStream ms = new MemoryStream();
                e.Extract(ms);
                ms.Position = 0;
                return ms;
            }
        }
        /// <summary>
        /// Checks to see if the file exists
        /// </summary>
        /// <returns></returns>
        public bool FileExists()
        {
            return File.Exists(_Filename);
        }
        /// <summary>
        /// Checks to see if the file is available / could be opened
        /// </summary>
        /// <returns></returns>
        public virtual bool IsFileAvailable()
        {
            FileInfo info = new FileInfo(_Filename);
            FileStream stream = null;
            try
            {
                // Exclusive read-write open: fails while any other handle is open on the file. A
                // missing file raises FileNotFoundException, an IOException, so it also gives
                // false; other exceptions such as access denied propagate.
                stream = info.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return true;
        }
        /// <summary>
        /// Checks to see if the stream exist in the ZIP file
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="streamName"></param>
        /// <returns></returns>
        public static bool StreamExists(string filename, string streamName)
        {
            // Any error, including a missing or non-archive file, reports false.
            try
            {
                using (ZipFile f = ZipFile.Read(filename))
                {
                    ZipEntry e = f[streamName];

                    return e != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Iterate through the files in the specified zip folder.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="folderName"></param>
        /// <returns></returns>
        public IEnumerable<MemoryStream> IterateFolderFiles(string filename, string folderName, string matching)
        {
            using (ZipFile f = ZipFile.Read(filename))
            {
                foreach (ZipEntry e in f.SelectEntries(folderName + "/" + matching))
                {
                    if (e != null)
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            e.Extract(ms);
                            ms.Position = 0;
                            // Each stream is disposed once the caller advances, so it must be read
                            // before moving on; the archive stays open until enumeration ends or
                            // is disposed.
                            yield return ms;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gets the stream from the structured data file
        /// </summary>
        /// <param name="aname"></param>
        /// <returns></returns>
        public FileStream GetFileStream(String aname)
        {
            if (_ZipFile == null)
                throw new System.InvalidOperationException("DataFileMgr.GetStream zip file is not open");

            ZipEntry e = _ZipFile[aname];
            FileStream s = null;
            if (e != null)
            {
                // Extracted to a new temp file; the caller owns the returned stream, positioned at
                // the start. Null means no such entry.
                s = new FileStream(Path.GetTempFileName(), FileMode.Create);
                e.Extract(s);
                s.Position = 0;
            }
            return s;
        }
        /// <summary>
        /// Saves the passed stream to the structured data file
        /// </summary>
        /// <param name="aname"></param>
        /// <param name="stream"></param>
        public void SaveStream(String aname, Stream stream)
        {
            if (_ZipFile == null)
                throw new System.InvalidOperationException("DataFileMgr.SaveStream zip file is not open");

            // AddEntry rejects a name already in the archive; UpdateStream replaces an existing
            // one.
            _ZipFile.AddEntry(aname, stream);
            // -1 turns off parallel deflate for this save.
            _ZipFile.ParallelDeflateThreshold = -1;
            // Every call rewrites the whole archive to _SaveFilename, which is the recovery file
            // during a recovery save.
            _ZipFile.Save(_SaveFilename);
        }
        /// <summary>
        /// Updates the stream on the structured data file
        /// </summary>
        /// <param name="aname"></param>
        /// <param name="stream"></param>
        public void UpdateStream(String aname, Stream stream)
        {
            if (_ZipFile == null)
                throw new System.InvalidOperationException("DataFileMgr.SaveStream zip file is not open");

            // The old entry is removed first because AddEntry does not accept a duplicate name.
            if (_ZipFile[aname] == null)
                _ZipFile.AddEntry(aname, stream);
            else
            {
                _ZipFile.RemoveEntry(_ZipFile[aname]);
                _ZipFile.ParallelDeflateThreshold = -1;
                _ZipFile.Save(_SaveFilename);
                _ZipFile.AddEntry(aname, stream);
            }
            _ZipFile.ParallelDeflateThreshold = -1;
            _ZipFile.Save(_SaveFilename);
        }
        /// <summary>
        /// Updates the stream on the specified structured data file
        /// </summary>
        /// <param name="aname"></param>
        /// <param name="stream"></param>
        public static void UpdateStream(String filename, String aname, Stream stream)
        {
            using (ZipFile f = ZipFile.Read(filename))
            {
                if (f[aname] == null)
                {
                    f.AddEntry(aname, stream);
                    f.ParallelDeflateThreshold = -1;
                    // Save with no name writes back to the file that was read.
                    f.Save();
                }
                else
                {
                    f.RemoveEntry(f[aname]);
                    f.ParallelDeflateThreshold = -1;
                    f.Save();
                    f.AddEntry(aname, stream);
                    f.ParallelDeflateThreshold = -1;
                    f.Save();
                }
            }
        }
        /// <summary>
        /// Removes the stream from the structured data file
        /// </summary>
        /// <param name="aname"></param>
        public void RemoveStream(String aname)
        {
            if (_ZipFile == null)
                throw new System.InvalidOperationException("DataFileMgr.SaveStream zip file is not open");

            // A name not in the archive is a no-op.
            if (_ZipFile[aname] == null)
                return;
            _ZipFile.RemoveEntry(_ZipFile[aname]);
            _ZipFile.Save(_SaveFilename);
        }
        /// <summary>
        /// Removes recovery file entry
        /// </summary>
        /// <param name="filename"></param>
        public static void RemoveRecoveryFile(String filename)
        {
            // An empty name is ignored; otherwise the entry leaves the preference list, the file
            // is deleted and the list is written back.
            if (filename == "")
                return;
            List<String> recoveryFiles = RecoveryFiles();
            if (recoveryFiles.Contains(filename))
                recoveryFiles.Remove(filename);
            if (File.Exists(filename))
                File.Delete(filename);
            SaveRecoveryFiles(recoveryFiles);
        }
        /// <summary>
        /// Reads the preferences.  Currently the relevant preferences are stored as 
        /// part of the INI section for the calling product
        /// </summary>
        public void ReadPreferences()
        {
            // Defaults when unset: recovery on, 5 minute period, 5 backup copies.
            _AutoRecovery = PreferenceMgr.UserData.asBool(PREF_NODENAME + "/" + PREF_AUTORECOVERY, true);
            SetAutoRecoveryPeriod(PreferenceMgr.UserData.asInteger(PREF_NODENAME + "/" + PREF_RECOVERYINTERVAL, MIN_RECOVERY_INTERVAL));
            _MaxBackupCopies = PreferenceMgr.UserData.asInteger(PREF_NODENAME + "/" + PREF_MAXCOPIES, 5);
        }

        private void SetFilename(String filename)
        {
            // Null is rejected; an empty name switches back to a unique temp recovery file.
            if (filename == null)
                throw new ArgumentException("DatFileMgr.SetFilename filename is null!");

            _Filename = filename;
            AppUtils.LogSession(String.Format("DataFileMgr filename {0}", _Filename));
            // The previous recovery file is removed before the name changes, since this instance
            // no longer refers to it afterwards.
            if (_RecoveryFilename != "")
                RemoveRecoveryFile(_RecoveryFilename);

            // Recovery name follows the project name: C:\Work\Plant.prj becomes <temp
            // path>$Plant.tmp, so reopening that project reuses the same recovery file.
            if (_Filename == "")
                _RecoveryFilename = Path.GetTempFileName();
            else
                _RecoveryFilename = Path.GetTempPath() + "$" + Path.ChangeExtension(Path.GetFileName(_Filename), ".tmp");
            AppUtils.LogSession(String.Format("DataFileMgr recovery filename {0}", _RecoveryFilename));
            // A newly named file starts writable; BeginRead checks again.
            _ReadOnly = false;
        }

        static private List<String> RecoveryFiles()
        {
            // Stored as one '|'-separated string; paths whose files no longer exist are dropped,
            // so they fall out the next time the list is saved.
            String names = PreferenceMgr.UserData.asString(PREF_NODENAME + "/" + PREF_RECOVERY, "");
            String[] files = names.Split('|');

            List<String> filenames = new List<string>();
            foreach (String s in files)
            {
                if (File.Exists(s))
                {
                    filenames.Add(s);
                    AppUtils.LogSession(String.Format("DataFileMgr recovery file found {0}", s));
                }
            }
            return filenames;
        }

        static private void AddRecoveryFile(String filename)
        {
            // Only existing files are registered; the newest goes first and duplicates are not
            // added.
            if (filename == "" || !File.Exists(filename))
                return;

            List<String> recoveryFiles = RecoveryFiles();
            if (!recoveryFiles.Contains(filename))
                recoveryFiles.Insert(0, filename);
            SaveRecoveryFiles(recoveryFiles);
        }

        static private void SaveRecoveryFiles(List<String> filenames)
        {
            // Joined with '|', e.g. ["a.tmp","b.tmp"] becomes "a.tmp|b.tmp"; an empty list stores
            // an empty string.
            String names = "";
            if (filenames.Count > 0)
            {
                names = filenames[0];
                for (int i = 1; i < filenames.Count; i++)
                    names += ("|" + filenames[i]);             
            }
            PreferenceMgr.UserData.SetValue(PREF_NODENAME + "/" + PREF_RECOVERY, names);
            // Persists only the Recovery node.
            PreferenceMgr.UpdateStore(PreferenceMgr.UserData.NavigatePath(PREF_NODENAME).PathString);
            
        }

        private void SetAutoRecoveryPeriod(Int32 value)
        {
            _AutoRecoveryPeriod = value;
            // Zero disables periodic recovery saves; a positive value is raised to at least 5
            // minutes when the timer restarts.
            if (_AutoRecoveryPeriod == 0)
                StopRecoveryTimer();
            else
                ResetRecoveryTimer();
        }

        private void ResetRecoveryTimer()
        {
            if (_AutoRecoveryPeriod > 0 && _RecoveryTimer != null)
            {
                _RecoveryTimer.Interval = Convert.ToDouble(Math.Max(_AutoRecoveryPeriod, MIN_RECOVERY_INTERVAL) * 60 * 1000);
                _RecoveryTimer.Start();
            }
        }

        private void StopRecoveryTimer()
        {
            _RecoveryTimer?.Stop();
        }

        private void DoRecoverySave()
        {
            // Skipped when read-only, disabled, unnamed, without a client callback, or while
            // another operation holds the archive.
            if (_ReadOnly || !_AutoRecovery || _RecoveryFilename == "" || _SaveEvent == null || _ZipFile != null)
                return;

            StopRecoveryTimer();

            AppUtils.LogSession("Begin DoRecoverySave file is " + _RecoveryFilename);

            NotificationMgr.PostNotification(new NotificationStatusProgress(-1, StrResources.stSavingRecoveryFile));

            try
            {
                // The callback fills this archive through SaveStream, which writes to the recovery
                // file because _SaveFilename is switched below.
                _ZipFile = new ZipFile();
                try
                {
                    _RecoverySave = true;
                    _SaveFilename = _RecoveryFilename;
                    // A false return means nothing more is written and the recovery file is not
                    // registered.
                    if (_SaveEvent(this, true))
                    {
                        _ZipFile.ParallelDeflateThreshold = -1;
                        _ZipFile.Save(_RecoveryFilename);
                        // Registered only after a successful save, so the list names files that
                        // hold data.
                        AddRecoveryFile(_RecoveryFilename);
                        AppUtils.LogSession("Recovery file saved " + _RecoveryFilename);
                        NotificationMgr.PostNotification(new NotificationStatusProgress(-1, StrResources.stRecoveryFileSaved));
                    }
                }
                finally
                {
                    // Restores normal state and restarts the timer even if the callback throws.
                    _RecoverySave = false;
                    _ZipFile.Dispose();
                    _ZipFile = null;
                    ResetRecoveryTimer();
                }
            }
            catch (System.OutOfMemoryException)
            {
                // Only out-of-memory is absorbed here; other exceptions propagate.
                AppUtils.LogError("Not enough memory to save recovery file");
                AppUtils.LogSession("Not enough memory to save recovery file");
            }
        }

        private void RecoveryTimerCallback(Object sender, ElapsedEventArgs e)
        {
            DoRecoverySave();
		}		
	}
}
