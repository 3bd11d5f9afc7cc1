// Stand-in for the AviFile library (AviManager, VideoStream), which no registry serves. It writes a
// real, uncompressed AVI file (RIFF, one video stream of 24-bit frames, with an idx1 index); the
// compression flag is accepted and not used.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace AviFile
{
    public class AviManager
    {
        readonly BinaryWriter archivo;
        VideoStream video;

        /// <summary>Creates the file; open = true (appending to an existing file) is not supported.</summary>
        public AviManager(string fileName, bool open)
        {
            if (open) throw new NotSupportedException("AviManager: only new files are written");
            archivo = new BinaryWriter(File.Create(fileName));
        }

        /// <summary>Starts the single video stream with the size of the first frame, which it adds.</summary>
        public VideoStream AddVideoStream(bool compress, int frameRate, Bitmap firstFrame)
        {
            video = new VideoStream(archivo, frameRate, firstFrame.Width, firstFrame.Height);
            video.AddFrame(firstFrame);
            return video;
        }

        public void Close()
        {
            if (video != null) video.cerrar();
            archivo.Close();
        }
    }

    public class VideoStream
    {
        readonly BinaryWriter w;
        readonly int fps, ancho, alto, tam_frame;
        readonly long pos_movi;
        readonly List<int> posiciones = new List<int>();

        internal VideoStream(BinaryWriter archivo, int frameRate, int width, int height)
        {
            w = archivo; fps = frameRate; ancho = width; alto = height;
            tam_frame = (ancho * 3 + 3) / 4 * 4 * alto;
            cabeceras(0);
            pos_movi = w.BaseStream.Position;
            cc("LIST"); w.Write(0); cc("movi");
        }

        void cc(string fourcc) { w.Write(Encoding.ASCII.GetBytes(fourcc)); }

        /// <summary>RIFF header, hdrl list (avih, strl with strh and strf) for the given frame count.</summary>
        void cabeceras(int frames)
        {
            int hdrl = 4 + 8 + 56 + 8 + 4 + 8 + 56 + 8 + 40;
            cc("RIFF"); w.Write(0); cc("AVI ");
            cc("LIST"); w.Write(hdrl); cc("hdrl");
            cc("avih"); w.Write(56);
            w.Write(1000000 / fps); w.Write(tam_frame * fps); w.Write(0); w.Write(0x10);
            w.Write(frames); w.Write(0); w.Write(1); w.Write(tam_frame); w.Write(ancho); w.Write(alto);
            w.Write(new byte[16]);
            cc("LIST"); w.Write(4 + 8 + 56 + 8 + 40); cc("strl");
            cc("strh"); w.Write(56);
            cc("vids"); cc("DIB "); w.Write(0); w.Write(0); w.Write(0);
            w.Write(1); w.Write(fps); w.Write(0); w.Write(frames); w.Write(tam_frame); w.Write(-1); w.Write(0);
            w.Write((short)0); w.Write((short)0); w.Write((short)ancho); w.Write((short)alto);
            cc("strf"); w.Write(40);
            w.Write(40); w.Write(ancho); w.Write(alto); w.Write((short)1); w.Write((short)24);
            w.Write(0); w.Write(tam_frame); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
        }

        /// <summary>Appends a frame, bottom-up BGR; a frame of another size is drawn into the stream's size.</summary>
        public void AddFrame(Bitmap frame)
        {
            using (Bitmap bmp = new Bitmap(ancho, alto, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.DrawImage(frame, 0, 0, frame.Width, frame.Height);
                BitmapData datos = bmp.LockBits(new Rectangle(0, 0, ancho, alto), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                int fila = tam_frame / alto;
                byte[] linea = new byte[fila];
                posiciones.Add((int)(w.BaseStream.Position - pos_movi - 8));
                cc("00db"); w.Write(tam_frame);
                for (int y = alto - 1; y >= 0; y--)
                {
                    System.Runtime.InteropServices.Marshal.Copy(datos.Scan0 + y * datos.Stride, linea, 0, Math.Min(fila, Math.Abs(datos.Stride)));
                    w.Write(linea);
                }
                bmp.UnlockBits(datos);
            }
        }

        /// <summary>Writes the index and the sizes and frame counts left open.</summary>
        internal void cerrar()
        {
            long fin_movi = w.BaseStream.Position;
            cc("idx1"); w.Write(posiciones.Count * 16);
            foreach (int p in posiciones) { cc("00db"); w.Write(0x10); w.Write(p); w.Write(tam_frame); }
            long fin = w.BaseStream.Position;
            w.Seek((int)(pos_movi + 4), SeekOrigin.Begin); w.Write((int)(fin_movi - pos_movi - 8));
            w.Seek(0, SeekOrigin.Begin);
            cabeceras(posiciones.Count);
            w.Seek(4, SeekOrigin.Begin); w.Write((int)(fin - 8));
            w.Seek((int)fin, SeekOrigin.Begin);
        }
    }
}
