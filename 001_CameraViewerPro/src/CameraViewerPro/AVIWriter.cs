namespace CameraViewerPro
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Text;

	//Writes an AVI file of Motion-JPEG frames (RIFF 'AVI ', one video stream, idx1 index)
	public class AVIWriter
	{
		private BinaryWriter writer;
		private int width;
		private int height;
		private int rate;
		private int scale;
		private long moviStart;
		private List<long> framePositions = new List<long>();
		private List<int> frameSizes = new List<int>();

		//Opens the file; the first image gives the frame size, rate / scale the frames per second
		public bool AVIFileCreate(string fileName, Bitmap firstImage, int rate, int scale, IntPtr handle)
		{
			try
			{
				writer = new BinaryWriter(new FileStream(fileName, FileMode.Create, FileAccess.Write));
				width = firstImage.Width;
				height = firstImage.Height;
				this.rate = Math.Max(1, rate);
				this.scale = Math.Max(1, scale);
				framePositions.Clear();
				frameSizes.Clear();
				WriteHeaders();
				return true;
			}
			catch(Exception)
			{
				AVIFileClose();
				return false;
			}
		}

		//Appends one frame, JPEG compressed
		public bool AVIFileWrite(Bitmap image)
		{
			try
			{
				byte[] jpeg;
				using(MemoryStream stream = new MemoryStream())
				{
					image.Save(stream, ImageFormat.Jpeg);
					jpeg = stream.ToArray();
				}
				framePositions.Add(writer.BaseStream.Position - moviStart);
				frameSizes.Add(jpeg.Length);
				WriteFourCC("00dc");
				writer.Write(jpeg.Length);
				writer.Write(jpeg);
				if(jpeg.Length % 2 == 1)
					writer.Write((byte)0);
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		//Writes the index, then the sizes and frame counts the headers left open
		public void AVIFileClose()
		{
			if(writer == null)
				return;
			try
			{
				long moviEnd = writer.BaseStream.Position;
				WriteFourCC("idx1");
				writer.Write(framePositions.Count * 16);
				for(int i=0; i<framePositions.Count; i++)
				{
					WriteFourCC("00dc");
					writer.Write(0x10);
					writer.Write((int)framePositions[i]);
					writer.Write(frameSizes[i]);
				}
				long fileEnd = writer.BaseStream.Position;
				Patch(4, (int)(fileEnd - 8));
				Patch(48, framePositions.Count);
				Patch(140, framePositions.Count);
				Patch(moviStart - 4, (int)(moviEnd - moviStart));
			}
			finally
			{
				writer.Close();
				writer = null;
			}
		}

		private void WriteHeaders()
		{
			int frameBytes = width * height * 3;
			WriteFourCC("RIFF"); writer.Write(0); WriteFourCC("AVI ");
			WriteFourCC("LIST"); writer.Write(4 + 64 + 12 + 64 + 48); WriteFourCC("hdrl");
			//Main AVI header
			WriteFourCC("avih"); writer.Write(56);
			writer.Write((int)(1000000L * scale / rate));	//microseconds per frame
			writer.Write(frameBytes * rate / scale);	//max bytes per second
			writer.Write(0);					//padding granularity
			writer.Write(0x10);					//AVIF_HASINDEX
			writer.Write(0);					//total frames, at offset 48
			writer.Write(0);					//initial frames
			writer.Write(1);					//streams
			writer.Write(frameBytes);			//suggested buffer size
			writer.Write(width);
			writer.Write(height);
			writer.Write(new byte[16]);
			//Stream list: header and format
			WriteFourCC("LIST"); writer.Write(4 + 64 + 48); WriteFourCC("strl");
			WriteFourCC("strh"); writer.Write(56);
			WriteFourCC("vids"); WriteFourCC("MJPG");
			writer.Write(0);					//flags
			writer.Write(0);					//priority and language
			writer.Write(0);					//initial frames
			writer.Write(scale);
			writer.Write(rate);
			writer.Write(0);					//start
			writer.Write(0);					//length, at offset 140
			writer.Write(frameBytes);			//suggested buffer size
			writer.Write(-1);					//quality
			writer.Write(0);					//sample size
			writer.Write((short)0); writer.Write((short)0); writer.Write((short)width); writer.Write((short)height);
			WriteFourCC("strf"); writer.Write(40);
			writer.Write(40);
			writer.Write(width);
			writer.Write(height);
			writer.Write((short)1);
			writer.Write((short)24);
			WriteFourCC("MJPG");
			writer.Write(frameBytes);
			writer.Write(new byte[16]);
			//Frames
			WriteFourCC("LIST"); writer.Write(0); WriteFourCC("movi");
			moviStart = writer.BaseStream.Position - 4;
		}

		private void WriteFourCC(string fourCC)
		{
			writer.Write(Encoding.ASCII.GetBytes(fourCC));
		}

		private void Patch(long position, int value)
		{
			writer.BaseStream.Position = position;
			writer.Write(value);
			writer.BaseStream.Seek(0, SeekOrigin.End);
		}
	}
}
