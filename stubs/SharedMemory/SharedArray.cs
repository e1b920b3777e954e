// Stands in for the SharedMemory package's SharedArray<T>: a named array that several processes share.
// Named memory maps are process-local under Mono, so the array lives in a file under /dev/shm (or the
// temp folder when that is absent) that every process maps.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace SharedMemory
{
    /// <summary>
    /// new SharedArray&lt;T&gt;(name, length) creates the array (zeroed) and removes it again at Dispose;
    /// new SharedArray&lt;T&gt;(name) opens the array another process created and throws when there is none.
    /// </summary>
    public class SharedArray<T> : IDisposable where T : struct
    {
        private static readonly int ElementSize = Marshal.SizeOf(typeof(T));

        private readonly string path;
        private readonly bool owner;
        private readonly MemoryMappedFile map;
        private readonly MemoryMappedViewAccessor view;

        public SharedArray(string name, int length)
        {
            if (length <= 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            path = PathOf(name);
            owner = true;
            File.Delete(path);
            using (FileStream file = new FileStream(path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete))
            {
                file.SetLength((long)length * ElementSize);
            }
            map = MemoryMappedFile.CreateFromFile(path, FileMode.Open, null, 0, MemoryMappedFileAccess.ReadWrite);
            view = map.CreateViewAccessor();
            Length = length;
        }

        public SharedArray(string name)
        {
            path = PathOf(name);
            long size = new FileInfo(path).Length;
            map = MemoryMappedFile.CreateFromFile(path, FileMode.Open, null, 0, MemoryMappedFileAccess.ReadWrite);
            view = map.CreateViewAccessor();
            Length = (int)(size / ElementSize);
        }

        public int Length { get; private set; }

        public T this[int index]
        {
            get
            {
                CheckIndex(index);
                T value;
                view.Read(index * (long)ElementSize, out value);
                return value;
            }
            set
            {
                CheckIndex(index);
                view.Write(index * (long)ElementSize, ref value);
            }
        }

        public void Dispose()
        {
            view.Dispose();
            map.Dispose();
            if (owner)
            {
                File.Delete(path);
            }
        }

        private void CheckIndex(int index)
        {
            if (index < 0 || index >= Length)
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        private static string PathOf(string name)
        {
            string folder = Directory.Exists("/dev/shm") ? "/dev/shm" : Path.GetTempPath();
            return Path.Combine(folder, "SharedArray." + name);
        }
    }
}
