/*
 * Maps voltage/current data values onto a pixel rectangle for plotting, and clips points and line
 * segments to that rectangle. Init_XyPos and Init_XyData must both be called before any mapping,
 * because every conversion divides by the data widths and scales by the pixel widths. The
 * Get_X/Y_Position helpers clamp a value to the pixel range and report in XpNpass/YpNpass whether
 * it lay inside. The dot and line methods keep the last mapped point in XpPos/YpPos and the
 * earlier in-range flags in XpOpass/YpOpass, so each line call continues from the point left by
 * the call before it. Either axis may run backwards (negative pixel width).
 */
namespace PSW_UsbLogging {
    class GraphViewCls {
        //--------------------------------------------------------------
        // view position range. [pixel]
        private double  XsPos;
        private double  XePos;
        private double  XwPos;
        private double  YsPos;
        private double  YePos;
        /// <summary>
        /// Widths are end minus start, so a pixel axis that runs upwards on screen, such as Y from
        /// 400 to 50, has YwPos = -350.
        /// </summary>
        private double  YwPos;

        // view posision range. [voltage, ampere]
        private double XsDat;
        private double XeDat;
        /// <summary>
        /// XwDat is the only data field readable from outside; after Init_XyData it is never zero.
        /// </summary>
        public double XwDat;
        private double YsDat;
        private double YeDat;
        private double YwDat;

        // working
        private double XpPos;
        private double YpPos;
        /// <summary>
        /// Unclamped pixel positions of the last point mapped by Get_X_Position2/Get_Y_Position2;
        /// Get_XyLine2 reads them as the previous point before it maps the next one.
        /// </summary>
        private double XpTrue;
        private double YpTrue;
        /// <summary>
        /// Opass flags hold the in-range result of the previous point and Npass flags that of the
        /// latest mapping; Chk_X_Line and Chk_Y_Line combine the two.
        /// </summary>
        private bool XpOpass;
        private bool YpOpass;
        public bool   XpNpass;
        public bool   YpNpass;

        //--------------------------------------------------------------
        public void Init_XyPos(int xs, int ys, int xe, int ye){
            // No ordering is required: xe may be smaller than xs, which gives a negative width and
            // a reversed axis.
            XsPos = xs;
            XePos = xe;
            XwPos = xe - xs;
            YsPos = ys;
            YePos = ye;
            YwPos = ye - ys;
        }

        public void Init_XyData(double xs, double ys, double xe, double ye) {
            XsDat = xs;
            XeDat = xe;
            XwDat = (xe - xs);
            // A zero data span is replaced by a tiny value so the position helpers never divide by
            // zero; any value other than the start then maps far outside and is clamped to an
            // edge.
            if (XwDat == 0) XwDat = 0.0000000000001;
            YsDat = ys;
            YeDat = ye;
            YwDat = ye - ys;
            if (YwDat == 0) YwDat = 0.0000000000001;
        }

        public void Get_XyData(out double xs, out double ys, out double xe, out double ye) {
            xs = XsDat;
            xe = XeDat;
            ys = YsDat;
            ye = YeDat;
        }

        // get x-y position point
        public bool Get_XyDot(double xd, double yd, out double xp, out double yp) {
            // Also records this point as the pen position and its flags as the previous flags, so
            // a following Get_XyLine starts from here; returns true only when both coordinates lay
            // inside (within tolerance on X).
            xp = XpPos = Get_X_Position(xd);
            yp = YpPos = Get_Y_Position(yd);
            XpOpass    = XpNpass;
            YpOpass    = YpNpass;
            if (XpNpass && YpNpass) return true;
            else                    return false;
        }

        // get x-y position point
        public bool Get_XyDot2(double xd, double yd, out double xp, out double yp) {
            // Same as Get_XyDot but through the Position2 helpers, so XpTrue/YpTrue also receive
            // the unclamped position that Get_XyLine2 needs as its starting point.
            xp = XpPos = Get_X_Position2(xd);
            yp = YpPos = Get_Y_Position2(yd);
            XpOpass = XpNpass;
            YpOpass = YpNpass;
            if (XpNpass && YpNpass) return true;
            else return false;
        }

        // get x-y position line
        public bool Get_XyLine(double xd, double yd, out double xs, out double ys, out double xe, out double ye) {
            // The flags and pen position of the previous call become the segment start before the
            // new point overwrites them, so the start is the clamped previous point; true only if
            // both ends were inside on both axes.
            XpOpass = XpNpass;
            YpOpass = YpNpass;
            xs = XpPos;
            ys = YpPos;
            xe = XpPos = Get_X_Position(xd);
            ye = YpPos = Get_Y_Position(yd);
            if (XpOpass && YpOpass && XpNpass && YpNpass) {
                return true;
            }
            else {
                return false;
            }
        }

        // get x-y position line
        public int Get_XyLine2(
            double xd, double yd, out double xs, out double ys, out double xe, out double ye, ref double nx) {
            // Clips the segment from the previous unclamped point (bxp, byp) to the new one. Codes
            // set below: 0 drawn as is or clip abandoned, 1 end moved to where the line leaves, 2
            // start moved to where it enters, 3 new point left of XsPos, 4 previous point right of
            // XePos; 3 and 4 override the rest. nx receives the X where the line left.
            double bxp = XpTrue;
            double byp = YpTrue;
            XpOpass = XpNpass;
            YpOpass = YpNpass;
            xs = XpPos;
            ys = YpPos;
            int ret = 0;
            double d;
            // Both helpers overwrite XpTrue/YpTrue and the Npass flags, which is why the previous
            // values were saved first; dy is the unclamped vertical travel of the segment.
            double yp = Get_Y_Position2(yd);
            double xp = Get_X_Position2(xd);
            double dy = YpTrue - byp;

            // Previous point at or before the left edge and new point at or past the right edge:
            // both ends are already clamped to the edges and are returned with code 0.
            if ((bxp <= XsPos) && (XpTrue >= XePos)) {
                xe = XpPos = xp;
                ye = YpPos = yp;
                return ret;
            }
            // Entering the X range: d is the fraction of the segment at which X reaches XsPos, and
            // ys is the Y there. Example: bxp 40, XpTrue 60, XsPos 50 give d 0.5; byp 100, YpTrue
            // 200 then give ys 150.
            if ((!XpOpass) && XpNpass) {
                d = (XsPos - bxp) / (XpTrue - bxp);
                ys = ((YpTrue - byp) * d) + byp;
                // If that Y falls outside the pixel range it is pinned to the edge it overshot and
                // code 2 marks the start as moved; the comparisons flip when the Y axis runs
                // backwards.
                if (YwPos < 0) {
                    if (YsPos < ys) {
                        ys = YsPos;
                        ret = 2;
                    }
                    else if (YePos > ys) {
                        ys = YePos;
                        ret = 2;
                    }
                }
                else {
                    if (YsPos > ys) {
                        ys = YsPos;
                        ret = 2;
                    }
                    else if (YePos < ys) {
                        ys = YePos;
                        ret = 2;
                    }
                }
                if (ret > 0) {
                    // With both Y ends outside, or an almost flat segment, no crossing is computed
                    // and the start falls back to XsPos with code 0; otherwise X is interpolated
                    // at the pinned Y and kept from going below XsPos.
                    if (YpOpass == false && YpNpass == false) {
                        xs  = XsPos;
                        ret = 0;
                    }
                    else if (dy > -0.000000000001 && dy < 0.000000000001) {
                        xs  = XsPos;
                        ret = 0;
                    }
                    else {
                        d  = (ys - byp) / dy;
                        xs = ((xp - bxp) * d) + bxp;
                        if (XsPos > xs) xs = XsPos;
                    }
                }
                else {
                    xs = XsPos;
                }

                xe = XpPos = xp;
                ye = YpPos = yp;
                return ret;
            }
            // Leaving the X range: ye is the Y where the segment reaches XePos, pinned to the Y
            // range with code 1 if it falls outside.
            if (XpOpass && (!XpNpass)) {
                d = (XePos - bxp) / (XpTrue - bxp);
                ye = ((YpTrue - byp) * d) + byp;
                if (YwPos < 0) {
                    if (YePos > ye) {
                        ye  = YePos;
                        ret = 1;
                    }
                    else if (YsPos < ye) {
                        ye  = YsPos;
                        ret = 1;
                    }
                }
                else {
                    if (YePos < ye) {
                        ye  = YePos;
                        ret = 1;
                    }
                    else if (YsPos > ye) {
                        ye  = YsPos;
                        ret = 1;
                    }
                }
                // When Y was pinned, X is interpolated at the pinned Y, capped at XePos, and XePos
                // becomes the pen X and nx; both Y ends outside or a flat segment put the end at
                // XePos with code 0. YpPos is not updated on this path.
                if (ret > 0) {
                    if ((!YpOpass) && (!YpNpass)) {
                        xe  = XePos;
                        ret = 0;
                    }
                    else if ((dy > -0.000000000001) && (dy < 0.000000000001)) {
                        xe  = XePos;
                        ret = 0;
                    }
                    else {
                        d  = (ye - byp) / dy;
                        xe = ((XpTrue - bxp) * d) + bxp;
                        if (XePos < xe) xe = XePos;
                        nx = XpPos = XePos;
                    }
                }
                else {
                    xe = XpPos = XePos;
                }

                return ret;
            }
            // Remaining cases: X kept its in-range status. Previous Y outside and new Y inside
            // moves the start along the segment to the Y edge the previous point lay beyond, with
            // code 2; ys stays the clamped previous Y from YpPos.
            if (!YpOpass) {
                if (YpNpass) {
                    if ((dy > -0.000000000001) && (dy < 0.000000000001)) {
                        xs = XsPos;
                    }
                    else
                    {
                        if (YwPos < 0) {
                            if (byp > YsPos)     {
                                d = YsPos;
                            }
                            else {
                                d = YePos;
                            }
                        }
                        else {
                            if (byp < YsPos)     {
                                d = YsPos;
                            }
                            else {
                                d = YePos;
                            }
                        }
                        // d is the share of dy between the new Y and that edge; the start X is
                        // placed back from the new X by the same share of the horizontal step from
                        // the previous pen X.
                        d = (d  - yp) / dy;
                        xs = xp + (((xp - xs) * d));
                        ret = 2;
                    }
                }
                xe = XpPos = xp;
            }
            else
            {
                // Previous Y inside: a new Y also inside is drawn as is; if it left and the
                // segment is almost flat the end goes to XePos; otherwise d is the share of dy up
                // to the pinned Y, the end X lies that far along the horizontal step from xs, nx
                // gets the new X and code 1 is returned.
                if (YpNpass) {
                    xe = XpPos = xp;
                }
                else if ((dy > -0.000000000001) && (dy < 0.000000000001)) {
                    xe  = XpPos = XePos;
                }
                else {
                    d = (yp - byp) / dy;
                    xe = ((XpTrue - bxp) * d) + xs;
                    nx = XpPos = xp;
                    ret = 1;
                }
            }
            ye = YpPos = yp;
            // These checks on the unclamped X replace any earlier code: 3 when the new point is
            // left of XsPos, else 4 when the previous one was right of XePos.
            if (XpTrue < XsPos) ret = 3;
            else if (XePos < bxp) ret = 4;
            return ret;
        }

        public void Get_AreaPos(out double xs, out double ys, out double xe, out double ye) {
            // Swaps start and end where a width is negative, so xs ≤ xe and ys ≤ ye; a Y range
            // from 400 to 50 gives ys 50 and ye 400.
            if (XwPos < 0) {
                xs = XePos;
                xe = XsPos;
            } else {
                xs = XsPos;
                xe = XePos;
            }
            if (YwPos < 0) {
                ys = YePos;
                ye = YsPos;
            } else {
                ys = YsPos;
                ye = YePos;
            }
        }

        //--------------------------------------------------------------
        double Get_X_Position(double xd) {
            // Linear mapping. Example: data 0..10 on pixels 50..550, xd 5 gives (5/10)*500 + 50 =
            // 300.
            xd = ((xd - XsDat) / XwDat) * XwPos;
            xd += XsPos;
            // Values outside are clamped to the edge they passed; XpNpass is still set when the
            // overshoot is under 1e-10 pixel, so rounding at an edge counts as inside.
            XpNpass = false;
            if (XwPos < 0) {
                if (xd > XsPos) {
                    if (xd < (XsPos + 0.0000000001)) XpNpass = true;
                    return XsPos;
                }
                if (xd < XePos) {
                    if (xd > (XePos - 0.0000000001)) XpNpass = true;
                    return XePos;
                }
            }
            else {
                if (xd< XsPos) {
                    if (xd > (XsPos - 0.0000000001)) XpNpass = true;
                    return XsPos;
                }
                if (xd > XePos) {
                    if (xd < (XePos + 0.0000000001)) XpNpass = true;
                    return XePos;
                }
            }
            XpNpass = true;

            return xd;
        }
        double Get_X_Position2(double xd)
        {
            // Same as Get_X_Position but also keeps the unclamped result in XpTrue for
            // Get_XyLine2.
            XpTrue = xd = ((xd - XsDat) / XwDat) * XwPos + XsPos;
            XpNpass = false;
            if (XwPos < 0) {
                if (xd > XsPos) {
                    if (xd < (XsPos + 0.0000000001)) XpNpass = true;
                    return XsPos;
                }
                if (xd < XePos) {
                    if (xd > (XePos - 0.0000000001)) XpNpass = true;
                    return XePos;
                }
            }
            else {
                if (xd < XsPos) {
                    if (xd > (XsPos - 0.0000000001)) XpNpass = true;
                    return XsPos;
                }
                if (xd > XePos) {
                    if (xd < (XePos + 0.0000000001)) XpNpass = true;
                    return XePos;
                }
            }
            XpNpass = true;

            return xd;
        }

        double Get_Y_Position(double yd) {
            // Unlike the X mapping there is no edge tolerance: any Y beyond the range is clamped
            // and YpNpass stays false.
            yd = ((yd - YsDat) / YwDat) * YwPos;
            yd += YsPos;
            YpNpass = false;
            if (YwPos < 0) {
                if (yd > YsPos) return YsPos;
                if (yd < YePos) return YePos;
            }
            else {
                if (yd < YsPos) return YsPos;
                if (yd > YePos) return YePos;
            }
            YpNpass = true;

            return yd;
        }
        double Get_Y_Position2(double yd)
        {
            // Same as Get_Y_Position, also keeping the unclamped value in YpTrue.
            YpTrue = yd = ((yd - YsDat) / YwDat) * YwPos + YsPos;
            YpNpass = false;
            if (YwPos < 0) {
                if (yd > YsPos) return YsPos;
                if (yd < YePos) return YePos;
            }
            else {
                if (yd < YsPos) return YsPos;
                if (yd > YePos) return YePos;
            }
            YpNpass = true;

            return yd;
        }
        public bool Chk_X_Line()
        {
            // True if at least one end of the last segment lay inside the X range.
            if (XpOpass || XpNpass) return true;
            return false;
        }
        public bool Chk_Y_Line()
        {
            // True if at least one end of the last segment lay inside the Y range.
            if (YpOpass || YpNpass) return true;
            return false;
        }
    }
}
