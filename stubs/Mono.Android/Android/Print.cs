// Stand-in of Android's print framework (Android.Print, Android.Print.Pdf, Android.Graphics.Pdf, Canvas, the file
// descriptor and stream types around them) for the headless device. PrintManager.Print runs the adapter's
// OnLayout/OnWrite at once into <dataDir>/print/<job>; the PDF document writes the text that the drawn views hold
// (no renderer): a "%PDF-1.4" line, one line per visible text, "%%EOF".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using StandIn;

namespace Android.Print
{
    public enum PrintContentType { Unknown = -1, Document = 0, Photo = 1 }

    public partial class PrintManager : Java.Lang.Object
    {
        /// <summary>
        /// Runs the adapter to the end before returning and never checks the layout result, so
        /// OnWrite runs even after OnLayoutFailed, and IsCompleted is true only if OnWriteFinished
        /// was called; Android's method instead opens the print dialog and drives the adapter
        /// later.
        /// </summary>
        public PrintJob Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
        {
            var dir = Path.Combine(Device.Current.DataDir, "print");
            Directory.CreateDirectory(dir);
            var attrs = attributes ?? PrintAttributes.Default();
            var signal = new Android.OS.CancellationSignal();
            var layout = new PrintDocumentAdapter.LayoutResultCallback();
            documentAdapter.OnStart();
            documentAdapter.OnLayout(null, attrs, signal, layout, new Android.OS.Bundle());
            var write = new PrintDocumentAdapter.WriteResultCallback();
            using (var pfd = new Android.OS.ParcelFileDescriptor(Path.Combine(dir, printJobName)))
                documentAdapter.OnWrite(new[] { PageRange.AllPages }, pfd, signal, write);
            documentAdapter.OnFinish();
            return new PrintJob { Name = printJobName, Done = write.Finished };
        }
    }

    public partial class PrintJob : Java.Lang.Object
    {
        public string Name { get; internal set; }
        internal bool Done;
        public bool IsCompleted => Done;
    }

    public abstract partial class PrintDocumentAdapter : Java.Lang.Object
    {
        public virtual void OnStart() { }
        public virtual void OnFinish() { }
        public abstract void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, Android.OS.CancellationSignal cancellationSignal, LayoutResultCallback callback, Android.OS.Bundle extras);
        public abstract void OnWrite(PageRange[] pages, Android.OS.ParcelFileDescriptor destination, Android.OS.CancellationSignal cancellationSignal, WriteResultCallback callback);

        public partial class LayoutResultCallback : Java.Lang.Object
        {
            internal PrintDocumentInfo Info;
            public virtual void OnLayoutFinished(PrintDocumentInfo info, bool changed) { Info = info; }
            public virtual void OnLayoutFailed(Java.Lang.ICharSequence error) { }
            public virtual void OnLayoutFailed(string error) { }
            public virtual void OnLayoutCancelled() { }
        }

        public partial class WriteResultCallback : Java.Lang.Object
        {
            internal bool Finished;
            public virtual void OnWriteFinished(PageRange[] pages) { Finished = true; }
            public virtual void OnWriteFailed(Java.Lang.ICharSequence error) { }
            public virtual void OnWriteFailed(string error) { }
            public virtual void OnWriteCancelled() { }
        }
    }

    public partial class PageRange : Java.Lang.Object
    {
        public static readonly PageRange AllPages = new PageRange(0, int.MaxValue);
        public PageRange(int start, int end) { Start = start; End = end; }
        public int Start { get; }
        public int End { get; }
    }

    public sealed partial class PrintDocumentInfo : Java.Lang.Object
    {
        public string Name { get; private set; }
        public int PageCount { get; private set; }
        public PrintContentType ContentType { get; private set; }

        public sealed partial class Builder : Java.Lang.Object
        {
            readonly PrintDocumentInfo info = new PrintDocumentInfo();
            public Builder(string name) { info.Name = name; }
            public Builder SetContentType(PrintContentType type) { info.ContentType = type; return this; }
            public Builder SetPageCount(int pageCount) { info.PageCount = pageCount; return this; }
            public PrintDocumentInfo Build() => info;
        }
    }

    public sealed partial class PrintAttributes : Java.Lang.Object
    {
        MediaSize mediaSize;
        Resolution resolution;
        public Margins MinMargins { get; private set; }
        public MediaSize GetMediaSize() => mediaSize;
        public Resolution GetResolution() => resolution;

        /// <summary>
        /// Used when no attributes are passed: A4 in mils (8.27 by 11.69 inches), 300 dpi both ways
        /// and no margins.
        /// </summary>
        internal static PrintAttributes Default() => new PrintAttributes
        {
            mediaSize = new MediaSize("ISO_A4", "A4", 8270, 11690),
            resolution = new Resolution("standin", "300 dpi", 300, 300),
            MinMargins = new Margins(0, 0, 0, 0),
        };

        public sealed partial class MediaSize : Java.Lang.Object
        {
            public MediaSize(string id, string label, int widthMils, int heightMils) { Id = id; WidthMils = widthMils; HeightMils = heightMils; }
            public string Id { get; }
            public int WidthMils { get; }
            public int HeightMils { get; }
        }

        public sealed partial class Resolution : Java.Lang.Object
        {
            public Resolution(string id, string label, int horizontalDpi, int verticalDpi) { Id = id; HorizontalDpi = horizontalDpi; VerticalDpi = verticalDpi; }
            public string Id { get; }
            public int HorizontalDpi { get; }
            public int VerticalDpi { get; }
        }

        public sealed partial class Margins : Java.Lang.Object
        {
            public Margins(int leftMils, int topMils, int rightMils, int bottomMils) { LeftMils = leftMils; TopMils = topMils; RightMils = rightMils; BottomMils = bottomMils; }
            public int LeftMils { get; }
            public int TopMils { get; }
            public int RightMils { get; }
            public int BottomMils { get; }
        }
    }
}

namespace Android.Print.Pdf
{
    public partial class PrintedPdfDocument : Android.Graphics.Pdf.PdfDocument
    {
        readonly int width, height;
        public PrintedPdfDocument(Android.Content.Context context, Android.Print.PrintAttributes attributes)
        {
            var media = (attributes ?? Android.Print.PrintAttributes.Default()).GetMediaSize();
            // Mils are turned into points and truncated: A4's 8270 gives 8270 / 1000 * 72 =
            // 595.44, so 595, and 11690 gives 841.
            width = (int)(media.WidthMils / 1000f * 72);
            height = (int)(media.HeightMils / 1000f * 72);
        }
        public int PageWidth => width;
        public int PageHeight => height;
        /// <summary>
        /// The whole page, while Android's PrintedPdfDocument takes the attributes' minimum margins
        /// off each side.
        /// </summary>
        public Android.Graphics.Rect PageContentRect => new Android.Graphics.Rect(0, 0, width, height);
        public Page StartPage(int pageNumber) => StartPage(new PageInfo.Builder(width, height, pageNumber).Create());
    }
}

namespace Android.Graphics.Pdf
{
    public partial class PdfDocument : Java.Lang.Object
    {
        readonly List<Page> pages = new List<Page>();
        bool closed;

        /// <summary>
        /// Only a closed document is refused here, so a second page may start before the first is
        /// finished, which Android rejects.
        /// </summary>
        public Page StartPage(PageInfo pageInfo)
        {
            if (closed) throw new InvalidOperationException("document is closed!");
            return new Page(pageInfo);
        }
        /// <summary>
        /// Appends without checks, so finishing the same page twice writes its texts twice, while
        /// Android accepts only the current page of an open document.
        /// </summary>
        public void FinishPage(Page page) { pages.Add(page); }
        public IList<PageInfo> Pages => pages.Select(p => p.Info).ToList();
        public void WriteTo(Stream output)
        {
            if (closed) throw new InvalidOperationException("document is closed!");
            var text = new StringBuilder("%PDF-1.4\n");
            foreach (var page in pages) foreach (var line in page.Canvas.Texts) text.Append(line).Append('\n');
            text.Append("%%EOF\n");
            var bytes = Encoding.UTF8.GetBytes(text.ToString());
            output.Write(bytes, 0, bytes.Length);
        }
        public void Close() { closed = true; }

        public sealed partial class Page : Java.Lang.Object
        {
            internal Page(PageInfo info) { Info = info; Canvas = new Android.Graphics.Canvas(); }
            public Android.Graphics.Canvas Canvas { get; }
            public PageInfo Info { get; }
        }

        public sealed partial class PageInfo : Java.Lang.Object
        {
            public int PageWidth { get; private set; }
            public int PageHeight { get; private set; }
            public int PageNumber { get; private set; }
            public sealed partial class Builder : Java.Lang.Object
            {
                readonly PageInfo info = new PageInfo();
                public Builder(int pageWidth, int pageHeight, int pageNumber) { info.PageWidth = pageWidth; info.PageHeight = pageHeight; info.PageNumber = pageNumber; }
                public PageInfo Create() => info;
            }
        }
    }
}

namespace Android.Graphics
{
    /// <summary>Headless canvas: keeps the texts drawn on it, in order, instead of pixels.</summary>
    public partial class Canvas : Java.Lang.Object
    {
        internal readonly List<string> Texts = new List<string>();
        public float ScaleX { get; private set; } = 1;
        public float ScaleY { get; private set; } = 1;
        public void Scale(float sx, float sy) { ScaleX *= sx; ScaleY *= sy; }
        /// <summary>
        /// Position and paint are ignored and null or empty text is skipped, where Android draws
        /// glyphs at x, y.
        /// </summary>
        public void DrawText(string text, float x, float y, Paint paint) { if (!string.IsNullOrEmpty(text)) Texts.Add(text); }
    }

    public partial class Paint : Java.Lang.Object { }

    public partial class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
    }
}

namespace Android.Views
{
    public partial class View
    {
        /// <summary>Draws the texts of this view and its visible children onto the canvas, in layout order.</summary>
        public virtual void Draw(Android.Graphics.Canvas canvas)
        {
            // Both Invisible and Gone stop the walk here, so the texts of that view's children are
            // not written either.
            if (Visibility != ViewStates.Visible) return;
            if (this is Android.Widget.TextView t) canvas.DrawText(t.Text, 0, 0, null);
            foreach (var child in Children) child.Draw(canvas);
        }
    }
}

namespace Android.OS
{
    public partial class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }
        public void Cancel() { IsCanceled = true; }
    }

    /// <summary>A descriptor over a file of the device's data folder.</summary>
    public partial class ParcelFileDescriptor : Java.Lang.Object
    {
        internal ParcelFileDescriptor(string path) { FileDescriptor = new Java.IO.FileDescriptor(path); }
        public Java.IO.FileDescriptor FileDescriptor { get; }
        /// <summary>
        /// Close and Dispose do nothing, and the file is only opened when a FileOutputStream is
        /// built on FileDescriptor, which creates or truncates it.
        /// </summary>
        public void Close() { }
        protected override void Dispose(bool disposing) { }
    }
}

namespace Java.IO
{
    public sealed partial class FileDescriptor : Java.Lang.Object
    {
        internal readonly string Path;
        internal FileDescriptor(string path) { Path = path; }
    }

    public abstract partial class OutputStream : Java.Lang.Object
    {
        public abstract void Write(byte[] buffer, int offset, int count);
        public virtual void Flush() { }
        public virtual void Close() { }
    }

    public partial class FileOutputStream : OutputStream
    {
        readonly Stream stream;
        public FileOutputStream(FileDescriptor fd) { stream = new FileStream(fd.Path, FileMode.Create, FileAccess.Write, FileShare.Read); }
        public FileOutputStream(string path) { stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read); }
        public FileOutputStream(File file) : this(file.Path) { }
        public override void Write(byte[] buffer, int offset, int count) { stream.Write(buffer, offset, count); stream.Flush(); }
        public override void Flush() => stream.Flush();
        public override void Close() => stream.Dispose();
        protected override void Dispose(bool disposing) { if (disposing) stream.Dispose(); }
    }
}

namespace Android.Runtime
{
    /// <summary>A .NET stream over a Java output stream.</summary>
    public partial class OutputStreamInvoker : Stream
    {
        public OutputStreamInvoker(Java.IO.OutputStream stream) { BaseOutputStream = stream; }
        public Java.IO.OutputStream BaseOutputStream { get; }
        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() => BaseOutputStream.Flush();
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => BaseOutputStream.Write(buffer, offset, count);
        protected override void Dispose(bool disposing) { if (disposing) BaseOutputStream.Close(); base.Dispose(disposing); }
    }
}
