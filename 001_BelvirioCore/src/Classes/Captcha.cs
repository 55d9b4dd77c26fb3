/*
 * Draws a captcha image and keeps its text. The constructor, and each later GenerateCaptcha call,
 * picks random characters, renders each one in its own column as a warped glyph path in a random
 * font, then scatters noise dots and one diagonal line in the same colour. Unset size, length and
 * level properties fall back to defaults in their getters, and settings made after construction
 * only take effect on the next GenerateCaptcha call. The text is lowercased before drawing, so
 * CaptchaText and the glyphs match. The Image is not disposed here.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Text;
using System.Linq;

namespace _BelvirioCore.Classes
{
    public class Captcha
    {
        const string Characters = "1234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        const string Fonts = "arial,arial black,comic sans ms,courier new,estrangelo edessa,franklin gothic medium,georgia,lucida console,lucida sans unicode,mangal,microsoft sans serif,palatino linotype,sylfaen,tahoma,times new roman,trebuchet ms,verdana";

        private CaptchaLevel? _perturbation;
        private CaptchaLevel? _noiseLevel;
        private int _width;
        private int _height;
        private int? _captchaLength;
        private Color? _colour;
        private Image _captchaImage;
        private string _captchaText;

        public CaptchaLevel Perturbation { get { return _perturbation ?? CaptchaLevel.High; } set { _perturbation = value; } }
        public CaptchaLevel NoiseLevel { get { return _noiseLevel ?? CaptchaLevel.Low; } set { _noiseLevel = value; } }
        /// <summary>
        /// A stored 0 reads as the default, so Width 0 means 200 and Height 0 means 100.
        /// </summary>
        public int Width { get { return _width == 0 ? 200 : _width; } set { _width = value; } }
        public int Height { get { return _height == 0 ? 100 : _height; } set { _height = value; } }
        public int CaptchaLength { get { return _captchaLength ?? 4; } set { _captchaLength = value; } }
        public Color? Colour { get { return _colour; } set { _colour = value; } }
        public Image CaptchaImage { get { return _captchaImage; } }
        public String CaptchaText { get { return _captchaText; } }

        private readonly Random _rnd = new Random();

        public Captcha()
        {
            GenerateCaptcha();
        }

        public void GenerateCaptcha()
        {
            String captcha;
            _captchaImage = GenerateCaptcha(out captcha);
            _captchaText = captcha;
        }


        /// <summary>
        /// Fisher–Yates shuffle done in place; the returned list is the same object that was passed
        /// in.
        /// </summary>
        private System.Collections.Generic.List<String> Shuffle(System.Collections.Generic.List<String> list)
        {
            Random rand = new Random();
            var n = list.Count;
            while (n > 1)
            {
                n--;
                var k = rand.Next(n + 1);
                var value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
            return list;
        }

        private Font RandomFont
        {
            get
            {
                System.Collections.Generic.List<String> fonts = Fonts.Split(",".ToCharArray()).ToList().Where(s => s.Length > 0).ToList();
                fonts = Shuffle(fonts);
                // Every CaptchaLevel case replaces the 0.7 starting factor. With the defaults
                // (High, Height 100) the size is 100 × 0.9 × 0.7 = 63.
                var fontSize = Height * 0.7;
                switch (Perturbation)
                {
                    case CaptchaLevel.Low:
                        fontSize = Height * 0.8;
                        break;
                    case CaptchaLevel.Medium:
                        fontSize = Height * 0.85;
                        break;
                    case CaptchaLevel.High:
                        fontSize = Height * 0.9;
                        break;
                    case CaptchaLevel.Custom:
                        fontSize = Height * 0.95;
                        break;
                }
                fontSize = fontSize * 0.7;

                // Only the first font of the shuffled list is used, so each glyph gets a random
                // font.
                return new Font(fonts.First(), (float)fontSize);
            }
        }

        Color RandomColour(int min, int max, bool randomlyWhite)
        {
            // With randomlyWhite, Next(3) yields 0, 1 or 2, so exactly one channel is forced to
            // 255; the others are drawn from min to max − 1. For example, (0, 50, true) with 1
            // gives a colour such as (12, 255, 40).
            var canBeWhite = randomlyWhite ? _rnd.Next(3) : -1;
            return Color.FromArgb(255, (canBeWhite == 0) ? 255 : (_rnd.Next(min, max)), (canBeWhite == 1) ? 255 : (_rnd.Next(min, max)), (canBeWhite == 2) ? 255 : (_rnd.Next(min, max)));
        }

        Brush RandomHatchBrush
        {
            get
            {
                System.Collections.Generic.List<String> hatchStyles = Enum.GetNames(typeof(HatchStyle)).ToList();
                hatchStyles = Shuffle(hatchStyles);
                var hatchStyle = HatchStyle.Cross;
                // Parses the chosen name ignoring case. The brush uses Colour when it is set,
                // otherwise a light random colour, on a white background.
                Enum.TryParse(hatchStyles.First(), true, out hatchStyle);

                return new HatchBrush(hatchStyle, Colour.HasValue ? Colour.Value : RandomColour(100, 255, false), Color.White);

            }
        }
        PointF RandomPoint(int xMin, int xMax, int yMin, int yMax)
        {
            // Random.Next excludes the upper bound, so the points fall in [min, max).
            return new PointF(_rnd.Next(xMin, xMax), _rnd.Next(yMin, yMax));
        }


        private void Warp(GraphicsPath path, Rectangle rect)
        {
            double warpDivisor = 1;
            double rangeModifier = 1;
            switch (Perturbation)
            {
                case CaptchaLevel.Low:
                    warpDivisor = 6;
                    rangeModifier = 1.0;
                    break;
                case CaptchaLevel.Medium:
                    warpDivisor = 5;
                    rangeModifier = 1.3;
                    break;
                case CaptchaLevel.High:
                    warpDivisor = 4.5;
                    rangeModifier = 1.4;
                    break;
                case CaptchaLevel.Custom:
                    warpDivisor = 4;
                    rangeModifier = 1.5;
                    break;
            }
            var rectF = new Rectangle(rect.Left, 0, rect.Width, rect.Height);


            // Worked case with the defaults: a 50 × 100 character cell at High gives hrange
            // 100/4.5 → 22 and wrange 50/4.5 → 11. The box grows by 11 × 1.4 → 15 sideways and by
            // 22 × 1.4 → 31 up and down, and the clamping below then cuts it back to the image.
            int hrange = Convert.ToInt32(rect.Height / warpDivisor);
            int wrange = Convert.ToInt32(rect.Width / warpDivisor);

            // Left of the rectangle
            int left = rect.Left - Convert.ToInt32(wrange * rangeModifier);

            // Top of the rectangle
            int top = rect.Top - Convert.ToInt32(hrange * rangeModifier);

            // Right of the rectangle
            int right = rect.Left + rect.Width + Convert.ToInt32(wrange * rangeModifier);

            // Bottom of the rectangle
            int bottom = rect.Top + rect.Height + Convert.ToInt32(hrange * rangeModifier);


            // make sure points are NOT out of bounds
            if (left < 0)
                left = 0;
            if (top < 0)
                top = 0;
            if (right > Width)
                right = Width;
            if (bottom > Height)
                bottom = Height;

            // Each corner of the glyph's cell maps to a random point within wrange × hrange of the
            // matching corner of the enlarged box. The points follow the upper-left, upper-right,
            // lower-left, lower-right order that the perspective warp expects.
            var destPoints = new[]
            {
                RandomPoint(left, left + wrange, top, top + hrange),
                RandomPoint(right - wrange, right, top, top + hrange),
                RandomPoint(left, left + wrange, bottom - hrange, bottom),
                RandomPoint(right - wrange, right, bottom - hrange, bottom)
            };

            var matrix = new Matrix();
            matrix.Translate(0, 0);
            // A host without the perspective warp (Mono's libgdiplus) leaves the path empty: the
            // letter is then drawn as it is.
            var unwarped = (GraphicsPath)path.Clone();
            // The clone taken before warping is what the restore below copies back.
            path.Warp(destPoints, rectF, matrix, WarpMode.Perspective, 0F);
            if (path.GetBounds().IsEmpty)
            {
                path.Reset();
                path.AddPath(unwarped, false);
            }
        }

        private void AddLine(Graphics g, Rectangle rect, Color colour)
        {
            // Chooses between a top-left to bottom-right line and a top-right to bottom-left one.
            // Each end moves inward by a random amount under an eighth of the side; for 200 × 100
            // that is 0–24 px across and 0–11 px down.
            var randLine = _rnd.Next() % 2;
            int x1, x2, y1, y2;
            if (randLine == 0)
            {
                x1 = _rnd.Next(rect.Width / 8);
                y1 = _rnd.Next(rect.Height / 8);
                x2 = rect.Width - _rnd.Next(rect.Width / 8);
                y2 = rect.Height - _rnd.Next(rect.Height / 8);
            }
            else
            {
                x1 = rect.Width - _rnd.Next(rect.Width / 8);
                y1 = _rnd.Next(rect.Height / 8);
                x2 = _rnd.Next(rect.Width / 8);
                y2 = rect.Height - _rnd.Next(rect.Height / 8);
            }
            g.DrawLine(new Pen(colour), x1, y1, x2, y2);
        }
        private void AddNoise(Graphics g, Rectangle rect, Color colour)
        {
            var density = 30;
            var size = 40;

            // A smaller density value means more dots, because the count is Width × Height /
            // density. For 200 × 100 that gives 666 dots at Low, 526 at Medium, 1250 at High and
            // 1666 at Custom.
            switch (NoiseLevel)
            {
                case CaptchaLevel.Low:
                    density = 30;
                    size = 40;
                    break;
                case CaptchaLevel.Medium:
                    density = 38;
                    size = 40;
                    break;
                case CaptchaLevel.High:
                    density = 16;
                    size = 39;
                    break;
                case CaptchaLevel.Custom:
                    density = 12;
                    size = 38;
                    break;
            }


            var b = new SolidBrush(colour);
            // Dot diameters are random from 0 to max − 1, where max is the longer side divided by
            // size; 200 / 40 = 5 gives diameters up to 4 px.
            var max = Math.Max(rect.Width, rect.Height) / size;
            for (var i = 0; i < rect.Width * rect.Height / density; i++)
                g.FillEllipse(b, _rnd.Next(rect.Width), _rnd.Next(rect.Height), _rnd.Next(max), _rnd.Next(max));
            b.Dispose();
        }

        private String GenerateRandomString()
        {
            var sb = new StringBuilder();
            using (var rng = new RNGCryptoServiceProvider())
            {
                var buffer = new byte[4];
                for (var i = 0; i < CaptchaLength; i++)
                {
                    rng.GetBytes(buffer);
                    // Four cryptographic random bytes become an unsigned number reduced modulo 62,
                    // the length of Characters, giving an index from 0 to 61.
                    var index = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)Characters.Length);
                    sb.Append(Characters.Substring(index, 1));
                }
            }
            return sb.ToString();
        }

        private Image GenerateCaptcha(out String text)
        {
            text = GenerateRandomString().ToLower();
            return GenerateCaptcha(text);
        }

        private Image GenerateCaptcha(String text)
        {
            var charOffset = 0;
            var numChars = text.Length;
            // Integer division, so 200 / 4 gives 50-pixel columns. CaptchaLength must be at least
            // 1, since 0 gives empty text and a division by zero here.
            var charWidth = Width / numChars;

            Image img = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(img);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var rect = new Rectangle(0, 0, Width, Height);

            g.FillRegion(Brushes.White, new Region(rect));

            var col = Colour.HasValue ? Colour.Value : RandomColour(0, 50, true);

            foreach (var aChar in text)
            {
                GraphicsPath path = new GraphicsPath();

                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Near;
                drawFormat.LineAlignment = StringAlignment.Near;

                Font font = RandomFont;

                // Each glyph is laid out at the top-left of its own column; the Warp call then
                // bends it inside that cell.
                Rectangle charRectangle = new Rectangle(charOffset * charWidth, 0, Convert.ToInt32(charWidth), Height);

                // Draw the text on the path
                path.AddString(aChar.ToString(), font.FontFamily, (int)font.Style, font.Size, charRectangle, drawFormat);

                Warp(path, charRectangle);

                SolidBrush charBrush = new SolidBrush(col);

                g.FillPath(charBrush, path);

                charBrush.Dispose();
                font.Dispose();

                charOffset++;
            }

            // Noise and the line are drawn after the glyphs and in their colour, so they cross the
            // characters.
            AddNoise(g, rect, col);
            AddLine(g, rect, col);

            g.Dispose();

            return img;
        }
    }
}
