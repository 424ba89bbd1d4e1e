/*
 * Holds one falling piece as a Width by Height boolean mask at a Left/Top cell position, and draws
 * it by stretching one shared bitmap into each true cell, 10 by 10 pixels apiece. The code
 * constructor builds seven fixed masks of four cells each; the other constructors leave the mask
 * to be assigned later through Shape. Property setters check ranges and throw on bad values, while
 * constructors write the backing fields directly, so their starting values skip those checks.
 */
using System;
using System.Drawing;
using Aurora_Manager_TL.Properties;
namespace GDITest
{
    public class Block
    {
        const int blockImageWidth = 10;

        const int blockImageHeight = 10;

        // One image for all blocks: each Resources.block call makes a new bitmap.
        static Image blockImage = Resources.block;

        short _width;
        short _height;
        bool[,] _shape;
        short _top;
        short _left;

        public short Top
        {
            get
            {
                return _top;
            }
            // Accepts 0 to 20 but stores 0 as 1, so a piece set through this property never sits
            // on row 0; the constructors start at row 0 by writing _top directly.
            set
            {
                if (value > -1 && value < 21)
                {
                    _top = value;
                    if (_top == 0)
                    {
                        _top = 1;
                    }
                }//if
                else
                {
                    throw new ArgumentException("Top can't be less than 1 or more than 20");
                }
            }//set
        }//Top

        public short Left
        {
            get
            {
                return _left;
            }
            // Valid columns are 0 to 9; other values throw and leave the old column in place.
            set
            {
                if (value > -1 && value < 10)
                {
                    _left = value;
                }//if
                else
                {
                    throw new ArgumentException("Left can't be less than 0 or more than 10");
                }
            }//set
        }//Left

        public short Width
        {
            get
            {
                return _width;
            }
            // Width and Height each accept 1 to 4 cells, enough for the longest mask, the 1 by 4
            // piece.
            set
            {
                if (value > 0 && value < 5)
                {
                    _width = value;
                }//if
                else
                {
                    throw new ArgumentException("Width can't be less than 1 or more than 4");
                }
            }//set
        }//Width
        
        public short Height
        {
            get
            {
                return _height;
            }
            set
            {
                if (value > 0 && value < 5)
                {
                    _height = value;
                }//if
                else
                {
                    throw new ArgumentException("Height can't be less than 1 or more than 4");
                }
            }//set
        }//Height

        public bool[,] Shape
        {
            get
            {
                return _shape;
            }
            // The mask is indexed [x, y], column first, and its total cell count must equal the
            // current Width times Height, so Width and Height have to be set before Shape; a 3 by
            // 2 piece needs a six-element array.
            set
            {
                if (value.Length == _width * _height)
                {
                    _shape = value;
                }//if
                else
                {
                    throw new InvalidOperationException("Specified index " +
                                "length does not match block dimensions");
                }
            }//set
        }//Shape

        /// <summary>
        /// Each true cell at mask (x, y) is drawn at ((Left + x) * 10, (Top + y) * 10); piece 1 at
        /// Left 5, Top 0 fills x 50, y 0 to 30. Draw reads Shape, so a mask must be assigned before
        /// it is called.
        /// </summary>
        public void Draw(Graphics dc)
        {
            for (int x = 0; x < Width; x++)
            {
                for (int y = 0; y < Height; y++)
                {
                    if (Shape[x, y])
                    {
                        Rectangle rect = new Rectangle
                                                ((Left + x) * blockImageWidth, (Top
                                                + y) * blockImageHeight, blockImageWidth, blockImageHeight);
                        dc.DrawImage(blockImage, rect);
                    }
                }
            }
        }
        
        public Block()
        {
        }
        /// <summary>
        /// Sets the size and the starting position (row 0, column 5) but no mask, so Shape must be
        /// assigned before Draw.
        /// </summary>
        public Block(short width, short height)
        {
            _width = width;
            _height = height;

            _top = 0;
            _left = 5;
        }
 
        public Block(int code)
        {
            // Each case fixes the size and start column first, so the Shape setter's size check
            // passes; every mask has exactly four true cells.
            switch (code)
            {
                case 1:
                    // A single column of four cells, started at column 5.
                    _width = 1; _height = 4; _top = 0; _left = 5;

                    bool[,] shape1;
                    shape1 = new bool[_width, _height];
                    shape1[0, 0] = true; shape1[0, 1] = true;
                    shape1[0, 2] = true; shape1[0, 3] = true;

                    Shape = shape1;
                    break;
                case 2:
                    // A solid 2 by 2 square.
                    _width = 2; _height = 2; _top = 0; _left = 4;

                    bool[,] shape2;
                    shape2 = new bool[_width, _height];
                    shape2[0, 0] = true; shape2[0, 1] = true;
                    shape2[1, 0] = true; shape2[1, 1] = true;

                    Shape = shape2;
                    break;
                case 3:
                    // Cases 3 to 5 share a full top row of three; the one lower cell is at the
                    // left here, at the right in case 4 and in the middle in case 5.
                    _width = 3; _height = 2; _top = 0; _left = 4;

                    bool[,] shape3;
                    shape3 = new bool[_width, _height];
                    shape3[0, 0] = true; shape3[1, 0] = true;
                    shape3[2,0] = true; shape3[0, 1] = true;
                    shape3[1, 1] = false; shape3[2, 1] = false;

                    Shape = shape3;
                    break;
                case 4:
                    _width = 3; _height = 2; _top = 0; _left = 4;

                    bool[,] shape4;
                    shape4 = new bool[_width, _height];
                    shape4[0, 0] = true; shape4[1, 0] = true;
                    shape4[2,0] = true; shape4[0, 1] = false;
                    shape4[1, 1] = false; shape4[2, 1] = true;

                    Shape = shape4;
                    break;
               case 5:
                    _width = 3; _height = 2; _top = 0; _left = 4;

                    bool[,] shape5;
                    shape5 = new bool[_width, _height];
                    shape5[0, 0] = true; shape5[1, 0] = true;
                    shape5[2, 0] = true; shape5[0, 1] = false;
                    shape5[1, 1] = true; shape5[2, 1] = false;

                    Shape = shape5;
                    break;
                case 6:
                    // Cases 6 and 7 are two columns by three rows whose two vertical pairs overlap
                    // by one row; here the right column is higher, in case 7 the left one.
                    _width = 2; _height = 3; _top = 0; _left = 4;

                    bool[,] shape6;
                    shape6 = new bool[_width, _height];
                    shape6[0, 0] = false; shape6[1, 0] = true;
                    shape6[0, 1] = true; shape6[1, 1] = true;
                    shape6[0, 2] = true; shape6[1, 2] = false;

                    Shape = shape6;
                    break;
                case 7:
                    _width = 2; _height = 3; _top = 0; _left = 4;

                    bool[,] shape7;
                    shape7 = new bool[_width, _height];
                    shape7[0, 0] = true; shape7[1, 0] = false;
                    shape7[0, 1] = true; shape7[1, 1] = true;
                    shape7[0, 2] = false; shape7[1, 2] = true;

                    Shape = shape7;
                    break;

                default:
                    // Codes outside 1 to 7 throw, leaving no partly built piece.
                    throw new ArgumentException("Invalid block code");
            }//switch
        }//ctor
    }//class
}//namespace
