using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Pelratia.Common.UI;
using Java.Lang;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// This class is responsible for the functionality and 
    /// drawing of the recieved and signed signatures on the signature pad
    /// </summary>
    public class SignaturePadRenderer : Xamarin.Forms.Platform.Android.ImageRenderer
    {

		/// <summary>
		/// Gets a 4 character hex string of the digital signature
		/// in the signature pad. Clears the sw pad if the signature
		/// has been retrieved once. 
		/// </summary>
		/// <returns>The in hex.</returns>
		private string GetInHex()
        {
            string signatureString = "";
            try
            {
				if (pointArrayCollection != null)
				{
					foreach (ScaledPointCollection pointCollection in pointArrayCollection)
					{
						signatureString += pointCollection.GetHexString();
					} 
					pointArrayCollection.Clear();
				}
				currentSignature = signatureString;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
			return signatureString;        
        }

		string currentSignature = "";
		bool firstTouch = true;

		public SignaturePadRenderer(Context context) : base (context)
        {
          pen = new Paint { AntiAlias = true, Color = Android.Graphics.Color.Black, StrokeWidth = 4f };
          pen.SetStyle(Paint.Style.Stroke);
			pathCollection = new List<Path>();
			pointArrayCollection = new List<ScaledPointCollection>();
			currentPath = new Path();
		    currentPoints = new List<PointF>();

        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            try
            {
                base.OnElementChanged(e);
                if (e.OldElement == null)
                {
					SignaturePad signaturePad = (SignaturePad)this.Element;
                    this.height = this.Element.HeightRequest;
                    this.width = this.Element.WidthRequest;
					currentSignature = signaturePad.SignatureString;
                    pen.Color = signaturePad.SignatureColor.ToAndroid();
                    nativeImage = this.Control as Android.Widget.ImageView;
                    nativeImage.SetImageDrawable(null);
					nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, GetSignature(signaturePad.SignatureString)));
                }


            }
            catch (System.Exception ex)
            {
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                base.OnElementPropertyChanged(sender, e);
				SignaturePad signaturePad = (SignaturePad)this.Element;
                this.editable = signaturePad.EditableSignature;
                if (!editable)
                {
                    if (e.PropertyName == SignaturePad.SignatureStringProperty.PropertyName)
                    {
                        nativeImage = this.Control as Android.Widget.ImageView;
						currentSignature = signaturePad.SignatureString;
                        height = this.Height;
                        width = this.Width;
                        if (nativeImage != null)
                        {
                            if (nativeImage.Drawable != null && ((BitmapDrawable) nativeImage.Drawable).Bitmap != null)
                            {
                                ((BitmapDrawable) nativeImage.Drawable).Bitmap.Recycle();
                            }

                            nativeImage.SetImageDrawable(null);
                            nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, GetSignature(signaturePad.SignatureString)));
                        }
                    }
       

                    if (e.PropertyName == "Renderer" && !string.IsNullOrEmpty(((SignaturePad)Element).SignatureString))
                    {
                        nativeImage = this.Control as Android.Widget.ImageView;
						currentSignature = signaturePad.SignatureString;
                        height = this.Element.HeightRequest;
                        width = this.Element.WidthRequest;
                        if (nativeImage != null)
                        {
                            if (nativeImage.Drawable != null && ((BitmapDrawable) nativeImage.Drawable).Bitmap != null)
                            {
                                ((BitmapDrawable) nativeImage.Drawable).Bitmap.Recycle();
                            }
                            nativeImage.SetImageDrawable(null);
							nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, GetSignature(signaturePad.SignatureString)));
                        }
                    }
						
                }
                else
                {

					if (e.PropertyName == SignaturePad.ReturnSignatureProperty.PropertyName && signaturePad.ReturnSignature) {
						//recieves the signature string
						GetInHex ();
						//Sets it to the pad in case forms asks for the signature string.
						if (signaturePad != null) {
							signaturePad.SignatureString = currentSignature;
						}
						//clears the screen to make it ready for the next signature.
						if (pathCollection != null) {
							pathCollection.Clear ();
						}
						if (pointArrayCollection != null) {
							pointArrayCollection.Clear ();
						}
						if (currentPoints != null) {
							currentPoints.Clear ();
						}
					}

					if (e.PropertyName == SignaturePad.SignatureStringProperty.PropertyName && string.IsNullOrEmpty(signaturePad.SignatureString))
                    {
						firstTouch = true;
                        pathCollection.Clear();
                        pointArrayCollection.Clear();
                        currentPoints.Clear();

                        if (image != null)
                        {
                            image.Recycle();
                            image.Dispose();
                            image = null;
                        }
                        System.GC.Collect();

                        image = Bitmap.CreateBitmap((int)this.width, (int)this.height, Bitmap.Config.Argb8888);
                        if (image != null)
                        {
                            var canvas = new Android.Graphics.Canvas(image);
                            canvas.DrawRGB(255, 255, 255);
                            canvas.Dispose();

                            nativeImage.SetImageDrawable(null);
                            nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, image));
                        }

                    }
                }
            }
            catch
            {
            }

        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            try
            {
                base.OnSizeChanged(w, h, oldw, oldh);
                if (w > 0)
                {
                    //set height and width
                    width = w;
                    height = width / 3;

                    //set min and max bounds of sigature on canvas
                    canvasMinBounds = new PointF { X = 0, Y = (h /2.0f) - ((float)height/2.0f) };
					canvasMaxBounds = new PointF { X = (float)width, Y = (h / 2.0f) + ((float)height/ 2.0f) };

                    if(this.editable){
                        if(image != null)
                        {
							var scaled = Bitmap.CreateScaledBitmap(image, (int)width, (int)height, false);
                            if(image != null)
                            {
                                image.Recycle();
                                image.Dispose();
                                image = null;
                            }
                            image = scaled;
                        }
                        else
                        {
                            image = Bitmap.CreateBitmap((int)width, (int)height, Bitmap.Config.Argb8888);
                            if(image != null)
                            {
                                var canvas = new Android.Graphics.Canvas(image);
                                canvas.DrawRGB(255, 255, 255);
                                canvas.Dispose();
                            }
                        }

                        nativeImage.SetImageDrawable(null);
                        if(image != null){
                            nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, image));
                        }
                    }else{
                        if(image != null)
                        {
							var scaled = Bitmap.CreateScaledBitmap(image, (int)width, (int)height, false);
                            if(image != null)
                            {
                                image.Recycle();
                                image.Dispose();
                                image = null;
                            }
                            image = scaled;
                        }
                   
                        nativeImage.SetImageDrawable(null);
                        if(image != null){
                            nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, image));
                        }
                    }

                }
            }
            catch
            {
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            try
            {
                if (editable)
                {
                    this.touchX = e.GetX();
                    this.touchY = e.GetY();

                    if(canvasMinBounds == null && canvasMaxBounds == null)
                    {
                        width = this.nativeImage.Width;
                        height = width /3;
                        canvasMinBounds = new PointF { X = 0, Y = (this.nativeImage.Height / 2) - ((float)height / 2) };
                        canvasMaxBounds = new PointF { X = (float)width, Y = (this.nativeImage.Height / 2) + ((float)height / 2) };
                    }
                    //determine if the touch is in bounds and if it isnt skip from generating points
                    if (touchX < canvasMinBounds.X || touchX > canvasMaxBounds.X || touchY < canvasMinBounds.Y || touchY > canvasMaxBounds.Y)
                    {
                        //to allow for lines leaving the canvas to stop at the right point once the finger leaves the
                        //bounds of the canvas, we stop lines being drawn once the touch exits the canvas
                        if (touchEventOutOfBounds == false)
                        {
                            touchEventOutOfBounds = true;
                            //stops the line that goes out of bounds going outside the bounds of the canvas.
                            if (e.Action == MotionEventActions.Move)
                                e.Action = MotionEventActions.Up;
                            else
                                return false;
                        }
                        else //don't generate points for touch events out of bounds
                            return false;
                    }
                    //if the new touch point is within canvas bounds start drawing points again
                    else if (touchEventOutOfBounds)
                    {
                        touchEventOutOfBounds = false;
                        //any touch out of bounds would have had the touch event set to up, this sets it to start a new line on the new canvas touch
                        if (e.Action == MotionEventActions.Move) 
                            e.Action = MotionEventActions.Down;
                    }

                    //fix the y axis of the touch so its in bounds of the canvas instead of the image view
                    this.touchY -= canvasMinBounds.Y;

                    switch (e.Action)
                    {
                        case MotionEventActions.Down:
						if (firstTouch) {
							(this.Element as SignaturePad).SignatureTapped = true;
							firstTouch = false;
						}
                        //start a new path with the first touch point
                            currentPath = new Path();
                            currentPath.MoveTo(this.touchX, this.touchY);
                            currentPoints.Clear();
                            currentPoints.Add(new PointF(touchX, touchY));
                            break;
                        case MotionEventActions.Move:
                            //react to all events where the finger moves on the canvas, add the points to the current path and draw it so the user can see the stroke
                            this.handleTouch(e);
                            DrawStrokes();
                            Invalidate();

                            break;
                        case MotionEventActions.Up:
                        //finish path drawing and add it to master path list
                            if (currentPoints.Count > 0)
                            {
                                if (this.touchEventOutOfBounds)
                                    this.ModifyTouchPoint();
                                this.handleTouch(e);
                                //once the path is completed smooth out the path, get the new points and add it to collection when it is completed
                                this.currentPath = this.SmoothedPathWithGranularity(2, out this.currentPoints);

                                if (currentPoints.Count > 1)//if a single dot
                                {
                                    var firstPoint = currentPoints.FirstOrDefault();
                                    if (currentPoints.Where(o => (int)o.X == (int)firstPoint.X && (int)o.Y == (int)firstPoint.Y).Count() == currentPoints.Count)
                                    {
                                        //make firstPoint one pixel from edge depending on which side of canvas it is (for drawing a single dot)
                                        if ((int)firstPoint.X == (int)canvasMaxBounds.X)
                                            firstPoint.X -= 1;
                                        else
                                            firstPoint.X += 1;
                                    }
                                }
                                

                                pointArrayCollection.Add(new ScaledPointCollection(){Height = height, Width = width, PointCollection = this.currentPoints.ToList()});

                                DrawStrokes();
                                Invalidate();
                            }
                            break;

                        default:
                            {
                                return false;
                            }
                    }
                    return true;
                }
                return false;
            }
            catch(System.Exception ex)
            {
                return false;
            }
        }

        //points must on the canvas, make the points that go of the bounds be equal to canvas limits(is used when we lift off the canvas and the point is out of bounds)
        private void ModifyTouchPoint()
        {
            try 
            { 
                if (touchX < canvasMinBounds.X)
                    touchX = 0;
                if (touchX > canvasMaxBounds.X)
                    touchX = canvasMaxBounds.X;
                if (touchY < 0)
                    touchY = 0;
                if (touchY > height)
                    touchY = (float)height;
            
            }catch(System.Exception ex){
                ErrorLogger.WriteLog(ex);
            }
        }

        //appends the touch histories to the points, by getting and appending the points out of an event, this gets around having to log previous 
        //event points, and allows us to easily forget about smoothing into the histories/previous events
        private void handleTouch(MotionEvent e)
        {
            try
            {
                for (int i = 0; i < e.HistorySize; i++)
                {
                    var historicalX = e.GetHistoricalX(i);
                    var historicalY = e.GetHistoricalY(i) - canvasMinBounds.Y;
                    if (historicalX >= 0 && historicalY >= 0)
                    {
                        currentPath.LineTo(historicalX, historicalY);
                        currentPoints.Add(new PointF(historicalX, historicalY));
                    }
                }
                //add the point that matches the position of the finger being moved to current path
                currentPath.LineTo(this.touchX, this.touchY);
                currentPoints.Add(new PointF(touchX, touchY));
            }
            catch(System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void DrawStrokes()
        {
            try 
            {
                if (image != null)
                {
                    var canvas = new Android.Graphics.Canvas();
                    canvas.SetBitmap(image);
                    canvas.DrawPath(this.currentPath, this.pen);
                    canvas.Dispose();

                    nativeImage.SetImageDrawable(null);
                    nativeImage.SetImageDrawable(new BitmapDrawable(Context.Resources, image));
                }
            }
            catch 
            { 
            }
        }

        public override void Draw(Android.Graphics.Canvas canvas)
        {
            try
            {
                base.Draw(canvas);
                this.DrawStrokes();
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            try
            {
                //draw any paths (leave this here, graphics change sometimes re frame by frame, so we still want to be doing the drawing here, not in the image view)
                if (currentPath == null || currentPath.IsEmpty)
                    return;
                canvas.DrawPath(this.currentPath, this.pen);
            }
            catch
            {
            }

        }

        //iterates the number of times of granularity, each time calculating 1 new point between the 2 calculated points.
        private Path SmoothedPathWithGranularity(int granularity, out List<PointF> smoothedPoints)
        {
            List<PointF> points = this.currentPoints;
            smoothedPoints = new List<PointF>();
            if (points.Count < 4)//if we dont have 4 points to plot we just terminate so wont be able to make a smoothed path, and just return the current path
            {
                smoothedPoints = points;
                return this.currentPath;
            }

            Path path = new Path();
            try
            {
                /*
                 * NOTE: instead of making a separate non smoothed path at this stage, in past implentations I have kept the non smoothed path
                 * in the main points list, and created the smoothed points in a separate list. Meaning I had 2 paths per line. This is quite 
                 * efficient because only 1 path gets drawn, BUT it requires quite a few more calculations for saving to file, memory, and repopulating, 
                 * then you have to select which collections to use. I find it easier to have the path converted to the smooth path 
                 * (which holds within it the points + the smoothed points) then when saving to the sw image, we can just draw the non-smoothed version
                 * for the drawn version we can draw the smoothed path.
                 * 
                 * If you are going to be keeping both lines anyway you may as well convert the smoothed path to the main points path.
                 * If the drawn path is always using the smooth path, then there is no need for keeping 2 paths also (saves a bit on memory and calcs)
                 */

                points.Insert(0, points[0]); // add the first point again to the beinging of the list
                points.Add(points[points.Count - 1]); // add the last point again to the end of the list

                path.MoveTo(points[0].X, points[0].Y);
                smoothedPoints.Add(points[0]);

                //for each of the middle points we create smoothed points (cant do it on first and last points because they are always fist/last point)
                for (int i = 1; i < points.Count - 2; i++)//loops through all but 2 least points
                {
                    PointF p0 = points[i - 1];
                    PointF p1 = points[i];
                    PointF p2 = points[i + 1];
                    PointF p3 = points[i + 2];

                    //for the amount of granularity create points between the 2 points, iterating this will create multiple points between the two points, giving us
                    //points to throw into the curve to make it smoothed
                    for (int j = 1; j < granularity; j++)
                    {
                        float t = (float)j * (1.0f / (float)granularity);
                        var tt = t * t;
                        var ttt = tt * t;



                        PointF pi = new PointF(); //intermediate point                       
                        pi.X = 0.5f * (2f * p1.X + (p2.X - p0.X) * t + (2f * p0.X - 5f * p1.X + 4f * p2.X - p3.X) * tt + (3 * p1.X - p0.X - 3 * p2.X + p3.X) * ttt);
                        pi.Y = 0.5f * (2f * p1.Y + (p2.Y - p0.Y) * t + (2f * p0.Y - 5f * p1.Y + 4f * p2.Y - p3.Y) * tt + (3 * p1.Y - p0.Y - 3 * p2.Y + p3.Y) * ttt);

                        //when we draw we use the smooth path version for showing a drawn image like on a screen or print out
                        path.LineTo(pi.X, pi.Y);

                        //we add each of the intermediary calcuations to the list of smoothed points
                        smoothedPoints.Add(pi);

                    }

                    // the last point is where we draw lines to
                    path.LineTo(p2.X, p2.Y);
                    //add it to the list of smoothed points
                    smoothedPoints.Add(p2);
                }

                // add the smoothed path to the list of points, now it contains the path version and the perimeter point version
                path.LineTo(points[points.Count - 1].X, points[points.Count - 1].Y);
                smoothedPoints.Add(points[points.Count - 1]);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return path;
        }


		//Takes any 4 char hex string and turns it to a signature on the pad. Any hex string created from the pad will
		//contain multiple 4 char hex strings, these 4 char hex strings represent the points of each stroke on the sig.	
		private Bitmap GetSignature(string signature)
		{
			try
			{
				if (string.IsNullOrEmpty (signature)) {
					return null;
				}
				SignaturePad signaturePad = (SignaturePad)this.Element;

				if (this.width <= 0 || this.height <= 0) {
					this.width = signaturePad.Width;
					this.height = signaturePad.Height;
				}


				float viewHeight = (float)width/3;

				this.SetMinimumHeight (0);

				canvasMinBounds = new PointF { X = 0, Y = (viewHeight / 2.0f) - ((float)viewHeight/2.0f) };
				canvasMaxBounds = new PointF { X = (float)width, Y = (viewHeight / 2.0f) + ((float)viewHeight/ 2.0f) };

				image = Bitmap.CreateBitmap ((int)width, (int)viewHeight, Bitmap.Config.Argb8888);

				if (image != null) {
					var canvas = new Android.Graphics.Canvas ();
					canvas.SetBitmap (image);
					canvas.DrawRect(canvasMinBounds.X,canvasMinBounds.Y,canvasMaxBounds.X,canvasMaxBounds.Y,new Paint { Color = Android.Graphics.Color.White });


					int signatureIndex = 0;
					int xVal = 0, yVal =0;
					double scaleFactor = width / 240;

					string str;
					try{
						str = signature.Substring(signatureIndex,4);
					}catch{
						str = "";
					}
					Paint paint = new Paint { AntiAlias = true, Color = Android.Graphics.Color.Black, StrokeWidth = 2.0f };
					paint.SetStyle(Paint.Style.Stroke);
					Path DrawPath = new Path();
					while(str != ""){

						xVal = int.Parse(str.Substring(0,2),System.Globalization.NumberStyles.HexNumber);
						yVal = int.Parse(str.Substring(2,2),System.Globalization.NumberStyles.HexNumber);
						if(xVal != -1 && yVal != -1)
						{
							if ((128 & yVal) != 0) {
								yVal-=128;
								DrawPath.MoveTo((float)(xVal*scaleFactor), (float)(yVal*scaleFactor));
							} else {
								DrawPath.LineTo((float)(xVal*scaleFactor), (float)(yVal*scaleFactor));
							}
						}
						try{
							signatureIndex += 4;
							str = signature.Substring(signatureIndex,4);
						}catch{
							str = "";
						}
					}

					canvas.DrawPath(DrawPath, paint);
					DrawPath.Dispose();
					canvas.Dispose();
					canvas = null;
				}
				return image;
			}
			catch
			{
				return null;
			}
		}

        #region local variables

        //dimensions of the signature canvas
        private double height;
        private double width;
        
        //bool value representing whether the field is editable
        private bool editable;

        //stops a line being drawn where there is no active part of the canvas
        private bool touchEventOutOfBounds;

        //a list of all previous strokes currently on the screen - List of the defined structure
        //This list is maintained for easiest sw image resizing. 
        //The entire list is used for saving, in order to do save - repopulate parts, use the current paths and delete them.
        private List<ScaledPointCollection> pointArrayCollection;

        //store the bounds of the canvas so we dont draw out of bounds
        private PointF canvasMinBounds;
        private PointF canvasMaxBounds;

        //list of points on current line
        private List<PointF> currentPoints;

        //the image each paths will be rendered on to in the application - Contains resized versions of all current strokes on screen
        private Bitmap image;

        //Paint for the digital signature
        private Paint pen;

        //Touch x and touch y points passed by the event args at the on touch event
        private float touchX;
        private float touchY;

        //the current paths being drawn with its current point - Only reference to the actual strokes. (No point array either - discard at on up of the stroke)
        //this path is the smoothed path that we use to draw (better look), while we use the points to calculate the saved / sw image path (smaller file size and memory usage)
        //this is also really handy because we only need to keep hold of the path for any of the calculations and at on touch up we can add them to the list of paths and 
        private Path currentPath;

        //local master list of all paths currently on the canvas - Used for repopulating the canvas to its current state. (calculated from the points list array of the relevant path)
        private List<Path> pathCollection;

        //native canvas to draw points and signature on
        private ImageView nativeImage;
        #endregion
    }
}
