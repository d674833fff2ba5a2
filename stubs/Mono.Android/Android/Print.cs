// Stand-in of Android's print framework (Android.Print, Android.Print.Pdf, Android.Graphics.Pdf) and the pieces a print
// adapter touches (Canvas, Rect, ParcelFileDescriptor, CancellationSignal, Java.IO.FileOutputStream, OutputStreamInvoker).
// PrintManager.Print runs the adapter's OnLayout/OnWrite into <dataDir>/print/<job>; the PDF document writes the texts of
// the views drawn on its pages (no renderer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Android.OS;
using StandIn;

namespace Android.Print
{
    public partial class PrintManager : Java.Lang.Object
    {
        public PrintJob Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
        {
            var dir = Path.Combine(Device.Current.DataDir, "print");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, printJobName);
            var attrs = attributes ?? new PrintAttributes();
            var signal = new CancellationSignal();
            documentAdapter.OnStart();
            var layout = new PrintDocumentAdapter.LayoutResultCallback();
            documentAdapter.OnLayout(null, attrs, signal, layout, new Bundle());
            if (layout.Finished)
                using (var pfd = new ParcelFileDescriptor(path))
                    documentAdapter.OnWrite(new[] { PageRange.AllPages }, pfd, signal, new PrintDocumentAdapter.WriteResultCallback());
            documentAdapter.OnFinish();
            return new PrintJob { Path = path };
        }
    }

    public partial class PrintJob : Java.Lang.Object { internal string Path; }

    public abstract partial class PrintDocumentAdapter : Java.Lang.Object
    {
        public virtual void OnStart() { }
        public virtual void OnFinish() { }
        public abstract void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);
        public abstract void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);

        public partial class LayoutResultCallback : Java.Lang.Object
        {
            internal bool Finished;
            public virtual void OnLayoutFinished(PrintDocumentInfo info, bool changed) => Finished = true;
            public virtual void OnLayoutFailed(string error) { }
            public virtual void OnLayoutCancelled() { }
        }

        public partial class WriteResultCallback : Java.Lang.Object
        {
            public virtual void OnWriteFinished(PageRange[] pages) { }
            public virtual void OnWriteFailed(string error) { }
            public virtual void OnWriteCancelled() { }
        }
    }

    public partial class PageRange : Java.Lang.Object
    {
        public PageRange(int start, int end) { Start = start; End = end; }
        public int Start { get; }
        public int End { get; }
        public static readonly PageRange AllPages = new PageRange(0, int.MaxValue);
    }

    public enum PrintContentType { Unknown = -1, Document = 0, Photo = 1 }

    public partial class PrintDocumentInfo : Java.Lang.Object
    {
        public string Name { get; private set; }
        public int PageCount { get; private set; }
        public partial class Builder : Java.Lang.Object
        {
            readonly PrintDocumentInfo info = new PrintDocumentInfo();
            public Builder(string name) { info.Name = name; }
            public Builder SetContentType(PrintContentType type) => this;
            public Builder SetPageCount(int pageCount) { info.PageCount = pageCount; return this; }
            public PrintDocumentInfo Build() => info;
        }
    }

    /// <summary>A4 at 300 dpi with half-inch margins, as a phone's default printer gives.</summary>
    public partial class PrintAttributes : Java.Lang.Object
    {
        public Margins MinMargins { get; } = new Margins(500, 500, 500, 500);
        public Resolution GetResolution() => new Resolution("default", "default", 300, 300);
        public MediaSize GetMediaSize() => MediaSize.IsoA4;

        public sealed partial class Margins : Java.Lang.Object
        {
            public Margins(int left, int top, int right, int bottom) { LeftMils = left; TopMils = top; RightMils = right; BottomMils = bottom; }
            public int LeftMils { get; }
            public int TopMils { get; }
            public int RightMils { get; }
            public int BottomMils { get; }
        }

        public sealed partial class Resolution : Java.Lang.Object
        {
            public Resolution(string id, string label, int horizontalDpi, int verticalDpi) { HorizontalDpi = horizontalDpi; VerticalDpi = verticalDpi; }
            public int HorizontalDpi { get; }
            public int VerticalDpi { get; }
        }

        public sealed partial class MediaSize : Java.Lang.Object
        {
            public MediaSize(string id, string label, int widthMils, int heightMils) { WidthMils = widthMils; HeightMils = heightMils; }
            public int WidthMils { get; }
            public int HeightMils { get; }
            public static readonly MediaSize IsoA4 = new MediaSize("ISO_A4", "A4", 8270, 11690);
        }
    }
}

namespace Android.Print.Pdf
{
    public partial class PrintedPdfDocument : Android.Graphics.Pdf.PdfDocument
    {
        public PrintedPdfDocument(Context context, PrintAttributes attributes)
        {
            var m = attributes.GetMediaSize();
            PageWidth = m.WidthMils * 72 / 1000;
            PageHeight = m.HeightMils * 72 / 1000;
        }
        public int PageWidth { get; }
        public int PageHeight { get; }
        public Android.Graphics.Rect PageContentRect => new Android.Graphics.Rect(0, 0, PageWidth, PageHeight);
        public Page StartPage(int pageNumber) => StartPage(new PageInfo(pageNumber));
    }
}

namespace Android.Graphics.Pdf
{
    public partial class PdfDocument : Java.Lang.Object
    {
        readonly List<Page> pages = new List<Page>();
        public partial class PageInfo : Java.Lang.Object { public PageInfo(int number) { PageNumber = number; } public int PageNumber { get; } }
        public partial class Page : Java.Lang.Object
        {
            internal Page(PageInfo info) { Info = info; }
            public PageInfo Info { get; }
            public Android.Graphics.Canvas Canvas { get; } = new Android.Graphics.Canvas();
        }
        public Page StartPage(PageInfo pageInfo) => new Page(pageInfo);
        public void FinishPage(Page page) => pages.Add(page);
        public void Close() { }
        /// <summary>A one-object PDF whose content is the drawn texts, one a line.</summary>
        public void WriteTo(Stream output)
        {
            var text = new StringBuilder("%PDF-1.4\n");
            foreach (var p in pages) { text.Append("% page ").Append(p.Info.PageNumber + 1).Append('\n'); foreach (var t in p.Canvas.Texts) text.Append(t).Append('\n'); }
            text.Append("%%EOF\n");
            var bytes = Encoding.UTF8.GetBytes(text.ToString());
            output.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace Android.Graphics
{
    public partial class Rect : Java.Lang.Object
    {
        public int Left, Top, Right, Bottom;
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
    }

    /// <summary>Records the texts drawn on it.</summary>
    public partial class Canvas : Java.Lang.Object
    {
        internal readonly List<string> Texts = new List<string>();
        public Canvas() { }
        public void Scale(float sx, float sy) { }
        public void DrawText(string text, float x, float y, Paint paint) => Texts.Add(text);
    }

    public partial class Paint : Java.Lang.Object { }
}

namespace Android.Views
{
    public partial class View
    {
        /// <summary>Draws the texts of this view and the shown views inside it.</summary>
        public void Draw(Android.Graphics.Canvas canvas)
        {
            foreach (var v in Descendants())
                if (v is Android.Widget.TextView t && v.Visibility == ViewStates.Visible && !string.IsNullOrEmpty(t.Text)) canvas.Texts.Add(t.Text);
        }
    }
}

namespace Android.OS
{
    public partial class CancellationSignal : Java.Lang.Object { public bool IsCanceled => false; }

    public partial class ParcelFileDescriptor : Java.Lang.Object
    {
        internal ParcelFileDescriptor(string path) { FileDescriptor = new Java.IO.FileDescriptor(path); }
        public Java.IO.FileDescriptor FileDescriptor { get; }
        public void Close() { }
    }
}

namespace Java.IO
{
    public partial class FileDescriptor : Java.Lang.Object { internal FileDescriptor(string path) { Path = path; } internal string Path; }
    public abstract partial class OutputStream : Java.Lang.Object
    {
        public abstract void Write(byte[] buffer, int offset, int count);
        public virtual void Close() { }
    }
    public partial class FileOutputStream : OutputStream
    {
        readonly string path;
        public FileOutputStream(FileDescriptor fd) { path = fd.Path; System.IO.File.WriteAllBytes(path, new byte[0]); }
        public override void Write(byte[] buffer, int offset, int count)
        {
            using (var f = new FileStream(path, FileMode.Append)) f.Write(buffer, offset, count);
        }
    }
}

namespace Android.Runtime
{
    public partial class OutputStreamInvoker : Stream
    {
        readonly Java.IO.OutputStream stream;
        public OutputStreamInvoker(Java.IO.OutputStream stream) { this.stream = stream; }
        public override void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
