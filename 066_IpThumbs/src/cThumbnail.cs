using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IpThumbs
{
	//Descrição: gera a miniatura de uma figura dentro da largura e altura máximas, mantendo a proporção
	public class cThumbnail
	{
		private int m_MaxThumbnailWidth;
		private int m_MaxThumbnailHeight;
		private Image m_SourceImage;
		private Image m_ThumbnailImage;

		//Descrição: define ou retorna a largura máxima da miniatura
		public int MaxThumbnailWidth
		{
			get { return m_MaxThumbnailWidth; }
			set { m_MaxThumbnailWidth = value; }
		}

		//Descrição: define ou retorna a altura máxima da miniatura
		public int MaxThumbnailHeight
		{
			get { return m_MaxThumbnailHeight; }
			set { m_MaxThumbnailHeight = value; }
		}

		//Descrição: define ou retorna a figura original
		public Image SourceImage
		{
			get { return m_SourceImage; }
			set { m_SourceImage = value; }
		}

		//Descrição: retorna a miniatura gerada por GenerateThumbnail
		public Image ThumbnailImage
		{
			get { return m_ThumbnailImage; }
		}

		//Descrição: gera a miniatura; uma figura menor que o máximo fica no seu tamanho
		public void GenerateThumbnail()
		{
			double lEscala = Math.Min(1.0, Math.Min((double)m_MaxThumbnailWidth / m_SourceImage.Width, (double)m_MaxThumbnailHeight / m_SourceImage.Height));
			int lLargura = Math.Max(1, (int)Math.Round(m_SourceImage.Width * lEscala));
			int lAltura = Math.Max(1, (int)Math.Round(m_SourceImage.Height * lEscala));

			Bitmap lMiniatura = new Bitmap(lLargura, lAltura);
			using (Graphics g = Graphics.FromImage(lMiniatura))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(m_SourceImage, 0, 0, lLargura, lAltura);
			}
			m_ThumbnailImage = lMiniatura;
		}
	}
}
