/*
 * Provides a WinForms user control that acts as an image button. A stretched PictureBox fills the
 * control and shows an "up" image, switches to a "down" image while pressed, and has a caption
 * painted over it. The SetButtonInfo overloads load both images from file paths and set whichever
 * caption, font, brush, alignment and margin values they take. A press followed by a release
 * inside the picture raises DoingEvent with the caption. The caption's position is recomputed on
 * every Paint from the alignment, the margins, the picture size and the measured text size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Imaging;

namespace ProdMan
{
	/// <summary>
	/// ImageBtn에 대한 요약 설명입니다.
	/// </summary>
	public class ImageBtn : UserControl
	{
		/// <summary>
		/// The values form three groups, left, center and right, each ordered top, middle, bottom.
		/// SetButtonCaption matches exact values, so any other value cast to this type, such as 3,
		/// falls to its default branch and is centered both ways.
		/// </summary>
		public enum ENAlignment
		{
			AL_LEFTTOP		= 0,
			AL_LEFTMIDDLE	= 1,
			AL_LEFTBOTTOM	= 2,
			
			AL_CENTERTOP	= 4,
			AL_CENTERMIDDLE	= 5,
			AL_CENTERBOTTOM	= 6,
			
			AL_RIGHTTOP		= 12,
			AL_RIGHTMIDDLE	= 13,
			AL_RIGHTBOTTOM	= 14
		};



		/// <summary>
		/// Handlers receive this control and its current caption, so one handler can serve several
		/// buttons and tell them apart by caption.
		/// </summary>
		public delegate void Doing(object sender, string BtnCaption);

		public event Doing DoingEvent;

		
		/// <summary>
		/// Set on mouse-down and cleared on every mouse-up, so DoingEvent fires only when the press
		/// also started on this button.
		/// </summary>
		bool bThisClick;
		System.Drawing.Image ImgFileUP;
		System.Drawing.Image ImgFileDN;
		string sBtnCaption;


		System.Drawing.Font TextFont = new Font("굴림체", 9, FontStyle.Bold);
		System.Drawing.Brush TextBrush = new SolidBrush(Color.Black);

		/// <summary>
		/// nLeft and nTop are margins in pixels from the picture's edges, used by SetButtonCaption.
		/// Both start at 0.
		/// </summary>
		int nLeft;
		int nTop;
		ENAlignment nAlignment = ENAlignment.AL_CENTERMIDDLE;


		private System.Windows.Forms.PictureBox picBtn;

		private System.ComponentModel.Container components = null;

		public ImageBtn()
		{

			InitializeComponent();
		}


		#region 컴포넌트 디자이너에서 생성한 코드
		private void InitializeComponent()
		{
			this.picBtn = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// picBtn
			// 
			this.picBtn.Location = new System.Drawing.Point(0, 0);
			this.picBtn.Name = "picBtn";
			this.picBtn.Size = new System.Drawing.Size(136, 32);
			this.picBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picBtn.TabIndex = 0;
			this.picBtn.TabStop = false;
			this.picBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBtn_MouseUp);
			this.picBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtn_MouseDown);
			this.picBtn.Paint += new System.Windows.Forms.PaintEventHandler(this.picBtn_Paint);
			// 
			// ImageBtn
			// 
			this.Controls.Add(this.picBtn);
			this.Name = "ImageBtn";
			this.Size = new System.Drawing.Size(152, 48);
			this.Resize += new System.EventHandler(this.ImageBtn_Resize);
			this.ResumeLayout(false);

		}
		#endregion


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void ImageBtn_Resize(object sender, System.EventArgs e)
		{
			// Keeps the PictureBox covering the whole control, so the stretched images and the
			// caption layout, which uses picBtn's size, follow the control's size.
			picBtn.Size = new Size(this.Width, this.Height);
		}

#region 각종 이미지버튼 메서드와 속성들 정의


#region SetButtonInfo() 오버로드 메서드들

		/// <summary>
		/// Fields this overload does not take keep their current values, from field defaults or
		/// earlier calls. The down image is loaded before the up image. Only the ImageFileUp setter
		/// pushes its image into the PictureBox, so the button shows the up state at once. A path
		/// that fails to load stores null for that image.
		/// </summary>
		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment, Font font, Brush brush, int nL, int nT)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.TextFont = font;
			this.TextBrush = brush;
			this.nTextLeft = nL;
			this.nTextTop = nT;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}

		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment, Font font, int nL, int nT)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.TextFont = font;
			this.nTextLeft = nL;
			this.nTextTop = nT;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}

		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment, Font font, Brush brush)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.TextFont = font;
			this.TextBrush = brush;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment, Font font)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.TextFont = font;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, Font font)
		{
			this.ButtonCaption = sCaption;
			this.TextFont = font;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment, Brush brush)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.TextBrush = brush;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, Brush brush)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.TextBrush = brush;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}

		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment, int nL, int nT)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.nTextLeft = nL;
			this.nTextTop = nT;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}

		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, ENAlignment nAlignment)
		{
			this.ButtonCaption = sCaption;
			this.nTextAlignment = nAlignment;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn, int nL, int nT)
		{
			this.ButtonCaption = sCaption;
			this.nTextLeft = nL;
			this.nTextTop = nT;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


		public void SetButtonInfo(string sCaption, string sImageFileUp, string sImageFileDn)
		{
			this.ButtonCaption = sCaption;
			this.ImageFileDown = LoadImage(sImageFileDn);
			this.ImageFileUp = LoadImage(sImageFileUp);
		}


#endregion


		/// <summary>
		/// 버튼이미지 Up 상태 이미지 속성
		/// </summary>
		public System.Drawing.Image ImageFileUp
		{
			get
			{
				return this.ImgFileUP;
			}

			set
			{
				// The up image is shown immediately. The down image is only stored, because it
				// appears only while the button is pressed.
				picBtn.Image = value;
				this.ImgFileUP = value;
			}
		}


		/// <summary>
		/// 버튼이미지 Down 상태 이미지 속성
		/// </summary>
		public System.Drawing.Image ImageFileDown
		{
			get
			{
				return this.ImgFileDN;
			}

			set
			{
				this.ImgFileDN = value;
			}
		}


		/// <summary>
		/// 버튼의 텍스트 속성
		/// </summary>
		public string ButtonCaption
		{
			get
			{
				return this.sBtnCaption;
			}

			set
			{
				sBtnCaption = value;
			}
		}

		
		/// <summary>
		/// 버튼 텍스트 폰트 속성
		/// </summary>
		public System.Drawing.Font FontText
		{
			get
			{
				return this.TextFont;
			}

			set
			{
				TextFont = value;
			}
		}

		/// <summary>
		/// 버튼 텍스트 브러쉬 속성
		/// </summary>
		public Brush BrushText
		{
			get
			{
				return this.TextBrush;
			}

			set
			{
				TextBrush = value;
			}
		}
		

		/// <summary>
		/// 버튼 텍스트 정렬 속성
		/// </summary>
		public ENAlignment nTextAlignment
		{
			get
			{
				return this.nAlignment;
			}

			set
			{
				nAlignment = value;
			}
		}


		/// <summary>
		/// 버튼 텍스트 정렬시 여유 좌측 속성
		/// </summary>
		public int nTextLeft
		{
			get
			{
				return this.nLeft;
			}

			set
			{
				nLeft = value;
			}
		}


		/// <summary>
		/// 버튼 텍스트 정렬시 여유 상단 속성
		/// </summary>
		public int nTextTop
		{
			get
			{
				return this.nTop;
			}

			set
			{
				nTop = value;
			}
		}


		/// <summary>
		/// 지정된 경로에 있는 이미지 파일을 불러온다.
		/// </summary>
		/// <param name="sImagePath">불러올 이미지파일의 경로.</param>
		/// <returns>이미지 비트맵.</returns>
		private System.Drawing.Bitmap LoadImage(string sImagePath)
		{
			// Any exception from the Bitmap constructor, such as a missing file or an unreadable
			// format, becomes a null result instead of propagating to the SetButtonInfo caller.
			System.Drawing.Bitmap bmpRet = null;

			try
			{
				bmpRet = new System.Drawing.Bitmap(sImagePath);
			}
			catch (System.Exception)
			{
				return null;
			}

			return bmpRet;
		}

#endregion



#region 컨트롤의 이벤트
		private void picBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Runs for any mouse button. The caption is still painted over the down image because
			// the Paint handler draws over whatever image is current.
			picBtn.Image = ImgFileDN;

			this.bThisClick = true;
		}

		private void picBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				picBtn.Image = ImgFileUP;
				// e.X and e.Y are relative to picBtn, so releasing outside its rectangle cancels
				// the click. The flag is cleared before the handler runs, so a handler that throws
				// still leaves the flag reset.
				if (this.picBtn.DisplayRectangle.Contains(e.X, e.Y) && bThisClick.Equals(true))
				{
					this.bThisClick = false;
					// With no subscriber, this invocation throws NullReferenceException. The
					// filter below catches only that case.
					this.DoingEvent(this, this.sBtnCaption);
				}
				this.bThisClick = false;
			}
			catch (NullReferenceException) when (this.DoingEvent == null)	// 처리기의 오류는 그대로 알린다
			{
				MessageBox.Show("버튼 이미지 컨트롤의 DoingEvent가 사용되지 않았습니다.");
			}
		}

		/// <summary>
		/// The caption is drawn after the PictureBox paints its image, using the fields as they are
		/// at paint time. The property setters do not invalidate the control, so a change shows at
		/// the next repaint.
		/// </summary>
		private void picBtn_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (!picBtn.Equals(null))
				this.SetButtonCaption(e.Graphics, this.sBtnCaption, nLeft, nTop, nAlignment);
		}

#endregion
		

		/// <summary>
		/// Each case computes a top-left point for DrawString. Left and top use the margins
		/// directly. Center splits the leftover space after removing both margins and adds one
		/// margin back. Right and bottom subtract the text size and one margin from the picture
		/// size. Every result is then clamped so the text never starts before the margin.
		/// </summary>
		private void SetButtonCaption(Graphics g, string sCaption, int nSLeft, int nSTop, ENAlignment al)
		{
			int nDX=0;
			int nDY=0;


			switch (al)
			{
				case ENAlignment.AL_LEFTTOP :
				{
					nDX = nSLeft;
					nDY = nSTop;
					
					break;
				}

				case ENAlignment.AL_LEFTMIDDLE :
				{
					nDX = nSLeft;
					nDY = (int)((this.picBtn.Height - nSTop * 2 - g.MeasureString(sCaption, TextFont).Height) / 2) + nSTop;
					if (nDY < nSTop) nDY = nSTop;
					
					break;
				}

				case ENAlignment.AL_LEFTBOTTOM :
				{
					nDX = nSLeft;
					nDY = (int)(this.picBtn.Height - g.MeasureString(sCaption, TextFont).Height - nSTop);
					if (nDY < nSTop) nDY = nSTop;
					
					break;
				}


				case ENAlignment.AL_CENTERTOP :
				{
					// With width 136, nSLeft 4 and text width 40, this gives (136 - 8 - 40) / 2 +
					// 4 = 48. If the text is 150 wide instead, it gives -11 + 4 = -7, which the
					// clamp turns into 4, so the text starts at the margin and runs off the right.
					nDX = (int)((this.picBtn.Width - nSLeft * 2 - g.MeasureString(sCaption, TextFont).Width) / 2) + nSLeft;
					if (nDX < nSLeft) nDX = nSLeft;

					nDY = nSTop;

					break;
				}

				case ENAlignment.AL_CENTERMIDDLE :
				{
					nDX = (int)((this.picBtn.Width - nSLeft * 2 - g.MeasureString(sCaption, TextFont).Width) / 2) + nSLeft;
					if (nDX < nSLeft) nDX = nSLeft;

					// With height 32, nSTop 2 and text height 12, this gives (32 - 4 - 12) / 2 + 2
					// = 10.
					nDY = (int)((this.picBtn.Height - nSTop * 2 - g.MeasureString(sCaption, TextFont).Height) / 2) + nSTop;
					if (nDY < nSTop) nDY = nSTop;

					break;
				}

				case ENAlignment.AL_CENTERBOTTOM :
				{
					nDX = (int)((this.picBtn.Width - nSLeft * 2 - g.MeasureString(sCaption, TextFont).Width) / 2) + nSLeft;
					if (nDX < nSLeft) nDX = nSLeft;

					// With the same numbers, this gives 32 - 12 - 2 = 18. Text taller than the
					// picture is clamped to nSTop and is cut off at the bottom.
					nDY = (int)(this.picBtn.Height - g.MeasureString(sCaption, TextFont).Height - nSTop);
					if (nDY < nSTop) nDY = nSTop;

					break;
				}

				case ENAlignment.AL_RIGHTTOP :
				{
					// With width 136, text width 40 and nSLeft 4, this gives 136 - 40 - 4 = 92,
					// leaving one margin to the right edge.
					nDX = (int)(this.picBtn.Width - g.MeasureString(sCaption, TextFont).Width - nSLeft);
					if (nDX < nSLeft) nDX = nSLeft;

					nDY = nSTop;

					break;
				}

				case ENAlignment.AL_RIGHTMIDDLE :
				{
					nDX = (int)(this.picBtn.Width - g.MeasureString(sCaption, TextFont).Width - nSLeft);
					if (nDX < nSLeft) nDX = nSLeft;

					nDY = (int)((this.picBtn.Height - nSTop * 2 - g.MeasureString(sCaption, TextFont).Height) / 2) + nSTop;
					if (nDY < nSTop) nDY = nSTop;

					break;
				}

				case ENAlignment.AL_RIGHTBOTTOM :
				{
					nDX = (int)(this.picBtn.Width - g.MeasureString(sCaption, TextFont).Width - nSLeft);
					if (nDX < nSLeft) nDX = nSLeft;

					nDY = (int)(this.picBtn.Height - g.MeasureString(sCaption, TextFont).Height - nSTop);
					if (nDY < nSTop) nDY = nSTop;

					break;
				}
					
				default :
					// This is the same arithmetic as AL_CENTERMIDDLE, written with the margin
					// added first.
					nDX = nSLeft + (int)((this.picBtn.Width - nSLeft * 2 - g.MeasureString(sCaption, TextFont).Width) / 2);
					if (nDX < nSLeft) nDX = nSLeft;

					nDY = nSTop + (int)((this.picBtn.Height - nSTop * 2 - g.MeasureString(sCaption, TextFont).Height) / 2);
					if (nDY < nSTop) nDY = nSTop;
					break;
			}

			g.DrawString(sCaption, TextFont, TextBrush, nDX, nDY);
		}
	}
}
