/*
 * Draws two printable schematic pages onto a GDI+ Graphics, with every coordinate in millimetres
 * and page two centred on the 210 mm A4 width. DrawSchematicPage1 draws a header frame holding the
 * date, the file name, the device name, the charger count, a controller image and an optional RIF
 * box. It then hands a running Y position to DrawSchematicPageX, which lays out one IB bus as rows
 * of places followed by LSA3, LSA8 and DPUE boxes. DrawSchematic draws page two: it sets the
 * current limits from the device type and battery capacity, then DrawCLS lists total current,
 * power, estimated runtime and, per circuit, current and maximum cable lengths. All data comes
 * from GlobalVar.DeviceKonfiguration and from the CTexte tables indexed by GlobalVar.Sprache, and
 * DrawCLS and DrawCircuit move a shared static text cursor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using CreatorT2.Properties;

namespace CreatorT2
{
    /// <summary>
    /// The layout fields are static and shared by all instances, and belnorexStrom_X and
    /// belnorexStrom_Y are rewritten while page two is drawn, so every instance moves the same
    /// cursor.
    /// </summary>
    class SchematicClass
    {
        /// <summary>
        /// A4 page width in millimetres, used only by CalculateXForWidth to centre the footer
        /// image.
        /// </summary>
        private static int DIN_A4_Breite = 210;
        /// <summary>
        /// Text cursor for page two: DrawCLS sets Y to 40 on entry, and X is put back to 10 at the
        /// end of each circuit block.
        /// </summary>
        private static int belnorexStrom_X = 10;
        private static int belnorexStrom_Y = 5;

        // Steuerteil
        private static int belnorexRahmenSteuerteil_Breite = 168;
        /// <summary>
        /// Places start 15 mm below the bottom of this frame: 22 + 30 + 15 gives a first place row
        /// at Y 67.
        /// </summary>
        private static int belnorexRahmenSteuerteil_Höhe = 30;
        private static int belnorexRahmenSteuerteil_X = 20;
        /// <summary>
        /// Right edge of the frame, 20 + 168 = 188 mm; the RIF divider and the page-one file name
        /// both sit 30 mm left of it, at x 158.
        /// </summary>
        private static int belnorexRahmenSteuerteil_X2 = belnorexRahmenSteuerteil_X + belnorexRahmenSteuerteil_Breite;
        private static int belnorexRahmenSteuerteil_Y = 22;

        /// <summary>
        /// Brand text lands at (30, 25), 10 mm in from the frame's left edge and 3 mm below its
        /// top.
        /// </summary>
        private static int belnorexTextSYVIVO_X = belnorexRahmenSteuerteil_X + 10;
        private static int belnorexTextSYVIVO_Y = belnorexRahmenSteuerteil_Y + 3;

        /// <summary>
        /// Device name at (30, 32); DrawSchematicPage1 places the charger count 10 mm lower, at Y
        /// 42.
        /// </summary>
        private static int belnorexTextAnlTyp_X = belnorexRahmenSteuerteil_X + 10;
        private static int belnorexTextAnlTyp_Y = belnorexRahmenSteuerteil_Y + 10;

        /// <summary>
        /// Both image positions resolve to (90, 27), and DrawSchematicPage1 uses the 4x20 pair for
        /// either image.
        /// </summary>
        private static int belnorexSteuerteil4x20_X = belnorexRahmenSteuerteil_X + 70;
        private static int belnorexSteuerteil4x20_Y = belnorexRahmenSteuerteil_Y + 5;
        private static int belnorexSteuerteilTFT_X = belnorexRahmenSteuerteil_X + 70;
        private static int belnorexSteuerteilTFT_Y = belnorexRahmenSteuerteil_Y + 5;
        /// <summary>
        /// Controller images are scaled to 30 x 20 mm and fill x 90–120, y 27–47, inside the frame
        /// whose bottom is at y 52.
        /// </summary>
        private static int belnorexBMPSteureteil_Breite = 30;
        private static int belnorexBMPSteureteil_Höhe = 20;

        // IB1

        private static int belnorexIB_1_2_Zwischenraum_Y = 8;

        /// <summary>
        /// First place column and row: (20, 67).
        /// </summary>
        private static int belnorexSKU_IB1_Platz1_X = belnorexRahmenSteuerteil_X;
        private static int belnorexSKU_IB1_Platz1_Y = belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 15;

        /// <summary>
        /// Big places are 10 x 50 mm and small ones 13 x 30 mm; columns step by width + 1, so 16
        /// big places span 176 mm and 12 small ones 168 mm, both ending inside the 210 mm page.
        /// </summary>
        private static int belnorexSKU_Breite = 10;
        private static int belnorexSKU_Höhe = 50;
        private static int belnorexSKU_Breite_klein = 13;
        private static int belnorexSKU_Höhe_klein = 30;
        private static int belnorexSKU_Zeilenhöhe = belnorexSKU_Höhe + 5;
        private static float belnorexSKU_RahmenPenWidth = 0.5f;
        private static int belnorexSKU_Sicherung1_Y = belnorexSKU_IB1_Platz1_Y + 11;
        private static int belnorexSKU_Sicherung2_Y = belnorexSKU_IB1_Platz1_Y + 21;
        private static int belnorexSKU_Sicherung3_Y = belnorexSKU_IB1_Platz1_Y + 31;
        private static int belnorexSKU_Sicherung4_Y = belnorexSKU_IB1_Platz1_Y + 41;
        /// <summary>
        /// Fuse circles are 3 mm wide, and the second circle of a pair starts 4 mm below the first,
        /// leaving a 1 mm gap between them.
        /// </summary>
        private static int belnorexSKU_DurchmesserSicherung = 3;
        private static float belnorexSKU_SicherungPenWidth = 0.4f;
        private static int belnorexSKU_AbstandSicherPaar_Y = belnorexSKU_DurchmesserSicherung + 1;

        /// <summary>
        /// The RIF image is 26 x 16 mm, drawn at (160, 34) and ending at x 186, y 50, inside the
        /// 188 x 52 frame corner.
        /// </summary>
        private static int belnorexRIF_Breite = 26;
        private static int belnorexRIF_Höhe = 16;

        /// <summary>
        /// LSA3 and LSA8 boxes are 19 x 16 mm and step 22 mm to the right (width + 3).
        /// </summary>
        private static int belnorexLSA3_AnfangSpalte1_X = belnorexRahmenSteuerteil_X;
        private static int belnorexLSA3_BreiteSpalte = 21;
        private static int belnorexLSA3_Breite = belnorexLSA3_BreiteSpalte - 2;
        private static int belnorexLSA3_Höhe = 16;
        private static int belnorexLSA3_Zeilenhöhe = belnorexLSA3_Höhe + 2;

        /// <summary>
        /// DPUE boxes are 15 x 13 mm, step 18 mm to the right and wrap after nine per row.
        /// </summary>
        private static int belnorexDPUE_Breite = 15;
        private static int belnorexDPUE_Hoehe = 13;

        /// <summary>
        /// Multiplies every font size and the place and fuse pen widths; at 1 the sizes stay as
        /// written.
        /// </summary>
        private static float fSkalierung=1;
        /// <summary>
        /// Clears the whole surface first, so each call draws page one from scratch; it ends by
        /// drawing bus 1, passing X 0 so that DrawSchematicPageX substitutes the first column.
        /// </summary>
        public void DrawSchematicPage1(Graphics graphObj)
        {
            // Millimetre page units make every integer layout field above a size in millimetres,
            // whatever the printer resolution.
            graphObj.PageUnit = GraphicsUnit.Millimeter;
            graphObj.Clear(Color.White);

            // Day, month and year are joined without zero padding, so day 5 of month 3 prints as
            // "5.3." followed by the year.
            DateTime _date = DateTime.Now; // original Datum
            graphObj.DrawString(_date.Day.ToString() + "." + _date.Month.ToString() + "." + _date.Year.ToString(), new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 1, belnorexRahmenSteuerteil_Y - 5);
            
            // The file name appears at the top right only when it is not the empty string.
            if (GlobalVar.strDateiname != string.Empty)
            {
                graphObj.DrawString(GlobalVar.strDateiname, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X2 - 30, belnorexRahmenSteuerteil_Y - 5);
            }
            // Steuerteil
            graphObj.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexRahmenSteuerteil_X, belnorexRahmenSteuerteil_Y, belnorexRahmenSteuerteil_Breite, belnorexRahmenSteuerteil_Höhe);
            graphObj.DrawString("SYVIVO", new Font("Arial", 14 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextSYVIVO_X, belnorexTextSYVIVO_Y);
            // GetDeviceString may append the substation text and a " TFT" suffix to the base name.
            var anlagenBez = GetDeviceString(GlobalVar.DeviceKonfiguration.DeviceType);
            graphObj.DrawString(anlagenBez, new Font("Arial", 13 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y);
            // number of chargers
            graphObj.DrawString(CTexte.AnlEinstel_Anzahl_Ladeteile[GlobalVar.Sprache] + ": " + GlobalVar.DeviceKonfiguration.NumberOfChargers.ToString(), new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y + 10);
            // 4x20 Display + Tasten
            Image img;
            // Only the Standard controller shows the St4x20 image; every other controller value
            // shows the tft image at the same spot and size.
            if (GlobalVar.DeviceKonfiguration.Controller == TypeDictionary.EControllerType.Standard)
            {
                // Steuerteil 4x20
                img = Resources.St4x20;
                graphObj.DrawImage(img, belnorexSteuerteil4x20_X, belnorexSteuerteil4x20_Y, belnorexBMPSteureteil_Breite, belnorexBMPSteureteil_Höhe);
            }
            else
            {
                // Steuerteil TFT
                img = Resources.tft;
                graphObj.DrawImage(img, belnorexSteuerteil4x20_X, belnorexSteuerteil4x20_Y, belnorexBMPSteureteil_Breite, belnorexBMPSteureteil_Höhe);
            }
            // The RIF box is drawn only when active; an IBnumber of 1 labels it "IB 1", and any
            // other value labels it "IB 2".
            if (GlobalVar.DeviceKonfiguration.GetRIF().Activ)
            {
                if (GlobalVar.DeviceKonfiguration.GetRIF().IBnumber == 1)
                // RIF im IB1 Modul
                {
                    DrawRIF(1, graphObj);
                }
                else { DrawRIF(2, graphObj); }
            }

            // Starts at Y 67; because pageNumber is 1, DrawSchematicPageX adds the 8 mm gap before
            // the "IB 1" heading.
            DrawSchematicPageX(1, 0, belnorexSKU_IB1_Platz1_Y, graphObj);
        }

        //###############################################################################################

        public void DrawSchematicPageX(int pageNumber, float coordX, float coordY, Graphics graphObj)
        {
            // Lays out, from the given start point, every item assigned to bus pageNumber and
            // carries coordY downward from section to section; each section leaves Y below its
            // last row plus an 8 mm gap.
            graphObj.PageUnit = GraphicsUnit.Millimeter;

            // Big devices get 16 places per row and small ones 12.
            bool isBig = IsBigPlace(GlobalVar.DeviceKonfiguration.DeviceType);
            // An X of 0 is read as "no start column given", so a caller cannot start exactly at x
            // 0.
            if (coordX == 0) coordX = belnorexSKU_IB1_Platz1_X; // float init to 0
            int rowMaxModules = 0;
            if (isBig) rowMaxModules = 16; else rowMaxModules = 12;

            // IB1 / IB2
            if (pageNumber == 0) coordY -= belnorexIB_1_2_Zwischenraum_Y;
            else coordY += belnorexIB_1_2_Zwischenraum_Y;

            // The heading sits at x 100; for page 1 it is at Y 67 + 8 = 75, and the places begin 8
            // mm lower, at 83.
            graphObj.DrawString("IB " + pageNumber, new Font("Arial", 13 * fSkalierung, FontStyle.Regular), Brushes.Black, 100, coordY);
            coordY += belnorexIB_1_2_Zwischenraum_Y;

            // Skips the places of earlier buses: with 16 places per IB, page 2 starts at place 17
            // and the loop runs PlaceCount − 16 times.
            int offsetPlace = (pageNumber - 1) * GlobalVar.DeviceKonfiguration.PlaceCountPerIB;
            int placeBusBar; //bus placement
            bool bNewContent = false;
            for (int p = 0; p < (GlobalVar.DeviceKonfiguration.PlaceCount - offsetPlace); p++)
            {
                // Place numbers are 1-based, hence the + 1.
                PlaceData pD = GlobalVar.DeviceKonfiguration.GetPlace(p + 1 + offsetPlace);

                // Places on another bus are skipped without moving the cursor, but p still counts
                // them, so row breaks and column steps follow p rather than the number of places
                // drawn.
                if (pageNumber != pD.BusNr) continue;

                // draw next place
                // zeilenwechsel ?
                if (p > 0 && p % rowMaxModules == 0)
                {
                    // A new row moves down by the place height plus the gap: 50 + 8 = 58 mm for
                    // big places and 30 + 8 = 38 mm for small ones.
                    if (isBig)
                        coordY += belnorexSKU_Höhe;
                    else
                        coordY += belnorexSKU_Höhe_klein;

                    coordY += belnorexIB_1_2_Zwischenraum_Y;
                }

                // Anfangsspalte ?
                if (p > 0)
                {
                    // At a row start X returns to column 20; otherwise it steps right, so a second
                    // small place sits at 20 + 14 = 34.
                    if (p % rowMaxModules == 0)
                        coordX = belnorexSKU_IB1_Platz1_X;
                    else
                    {
                        if (isBig) coordX += belnorexSKU_Breite + 1;
                        else coordX += belnorexSKU_Breite_klein + 1;
                    }
                }

                // The first place (p = 0) is drawn at the incoming coordX without any step.
                DrawPlace(pD, coordX, coordY, graphObj);
            }
            // endcap
            if (isBig)
                coordY += belnorexSKU_Höhe;
            else
                coordY += belnorexSKU_Höhe_klein;
            // Moves below the last place row: one row of big places on page 1 gives 83 + 50 + 8 =
            // 141.
            coordY += belnorexIB_1_2_Zwischenraum_Y;

            // Draw LSA3
            placeBusBar = GlobalVar.DeviceKonfiguration.GetUsedLSA3();
            bNewContent = false;
            if (placeBusBar > 0)
            {
                for (int p = 0; p < placeBusBar; p++)
                {
                    // Link indices are 0-based, unlike place numbers.
                    LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(p, TypeDictionary.EComponentType.LSA3);

                    if (pageNumber != lD.IB) continue;
                    // Only the first LSA3 on this bus resets X; all LSA3 boxes share one row with
                    // no wrapping.
                    if (!bNewContent) // start 1. elem
                    {
                        coordX = belnorexSKU_IB1_Platz1_X;
                    }
                    DrawLSA3(coordX, coordY, lD, graphObj);
                    bNewContent = true;
                    coordX += belnorexLSA3_Breite + 3;
                }
            }
            // Draw LSA8
            placeBusBar = GlobalVar.DeviceKonfiguration.GetUsedLSA8();
            // Moves below the LSA3 row (16 + 8 mm) only when at least one box was drawn on this
            // bus.
            if (bNewContent)
            {
                coordY += belnorexLSA3_Höhe; // endcap
                coordY += belnorexIB_1_2_Zwischenraum_Y;
            }
            // The flag is reset so that it now tracks whether any LSA8 was drawn.
            bNewContent = false;
            if (placeBusBar > 0)
            {
                coordX = belnorexSKU_IB1_Platz1_X;
                for (int p = 0; p < placeBusBar; p++)
                {
                    LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(p, TypeDictionary.EComponentType.LSA8);
                    if (pageNumber != lD.IB) continue;
                    if (!bNewContent) // start 1. elem
                    {
                        // Before the first LSA8 on this bus, Y moves down by another 8 mm gap;
                        // LSA8 boxes also share one row.
                        coordY += belnorexIB_1_2_Zwischenraum_Y;

                    }
                    DrawLSA8(coordX, coordY, lD, graphObj);
                    coordX += belnorexLSA3_Breite + 3;
                    bNewContent = true;
                }
            }

            // Draw DPUE
            placeBusBar = GlobalVar.DeviceKonfiguration.GetUsedDPUE();
            // Moves below the LSA8 row only when one was drawn.
            if (bNewContent)
            {
                coordY += belnorexLSA3_Höhe; // endcap
                coordY += belnorexIB_1_2_Zwischenraum_Y;
            }
            bNewContent = false;
            // DPUE boxes are drawn only from page 2 onward and only when any are in use.
            if (placeBusBar > 0 && pageNumber > 1)
            {
                coordX = belnorexSKU_IB1_Platz1_X;
                // print "ib X" ?
                if (GlobalVar.DeviceKonfiguration.GetLinkData(0, TypeDictionary.EComponentType.DPUE).IB > pageNumber)
                {
                    graphObj.DrawString("IB " + GlobalVar.DeviceKonfiguration.GetLinkData(0, TypeDictionary.EComponentType.DPUE).IB, new Font("Arial", 13 * fSkalierung, FontStyle.Regular), Brushes.Black, 100, coordY);
                    coordY += belnorexIB_1_2_Zwischenraum_Y;
                }

                // This loop does not filter by IB and draws all used DPUE links, nine per row; for
                // example, p = 9 moves Y down 13 + 2 = 15 mm and returns X to 20.
                for (int p = 0; p < placeBusBar; p++)
                {
                    if (p > 0 && p % 9 == 0)
                    {
                        coordY += belnorexDPUE_Hoehe; // dpue height
                        coordY += 2f;
                        coordX = belnorexSKU_IB1_Platz1_X;
                    }
                    LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(p, TypeDictionary.EComponentType.DPUE);
                    // The next box lands 15 + 3 = 18 mm to the right.
                    DrawDPUE(coordX, coordY, lD, graphObj);
                    coordX += belnorexDPUE_Breite + 3;
                }
            }
        }

        //####################################################################################################

        private void DrawRIF(int IBNr, Graphics gCanvas)
        {
            // Splits off the right 30 mm of the controller frame with a line at x 158 from y 22 to
            // 52, then writes "RIF" at x 163 and the IB label at x 176, with the image below them.
            int iRifX1 = belnorexRahmenSteuerteil_X2 - 30;
            int iRifY1 = belnorexRahmenSteuerteil_Y;

            gCanvas.DrawLine(new Pen(Color.Black, fSkalierung), iRifX1, iRifY1, iRifX1, iRifY1 + belnorexRahmenSteuerteil_Höhe);
            gCanvas.DrawString("RIF", new Font("Arial", 13 * fSkalierung, FontStyle.Regular), Brushes.Black, iRifX1 + 5, iRifY1 + 3);
            gCanvas.DrawString("IB " + IBNr.ToString(), new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, iRifX1 + 18, iRifY1 + 3);
            Image img = Resources.RIF5;
            gCanvas.DrawImage(img, iRifX1 + 2, iRifY1 + 12, belnorexRIF_Breite, belnorexRIF_Höhe);
        }

        /// <summary>
        /// Draws platz
        /// </summary>
        private void DrawPlace(PlaceData pData, float coordX, float coordY, Graphics graphObj)
        {
            // An inactive or EMPTY place gets a hatched outline and nothing else; each listed type
            // gets an outline, labels and fuses, except the two US types, which get labels and
            // vertical substation text but no fuses; any other type draws nothing.
            int circuits = pData.NumberOfCircuit;
            bool isBig = IsBigPlace(GlobalVar.DeviceKonfiguration.DeviceType);
            if (!pData.Activ || pData.PlaceType == TypeDictionary.EPlaceType.EMPTY)
            {
                DrawPlaceRectangle(isBig, true, coordX, coordY, graphObj);
                return;
            }
            if (pData.PlaceType == TypeDictionary.EPlaceType.CP_4x2)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("4x2A", false, coordX + 0.4f, coordY + 3, graphObj);
                // The casts drop the fractional part of the coordinates, so fuses sit 3 mm right
                // of the truncated left edge, for example at 37 for a place at 34.
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_2x4)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("2x4A", false, coordX + 0.4f, coordY + 3, graphObj);
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_2x3)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("2x3A", false, coordX + 0.4f, coordY + 3, graphObj);
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_1x6)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("1x6A", false, coordX + 0.4f, coordY + 3, graphObj);
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_24V2x25)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                // Two-line labels are placed 3 and 8 mm below the top of the place.
                DrawPlaceText("24V", false, coordX + 1.5f, coordY + 3, graphObj);
                DrawPlaceText("2x2.5A", false, coordX + 1.2f, coordY + 8, graphObj);
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CF_2x25)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("CP", false, coordX + 1.5f, coordY + 3, graphObj);
                DrawPlaceText("Fusion", false, coordX + 0.2f, coordY + 8, graphObj);
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_DER)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("230V", false, coordX + 0.8f, coordY + 3, graphObj);
                DrawPlaceText("D.E.R.", false, coordX + 1.0f, coordY + 7, graphObj);
                DrawFuses((int)coordX + 3, (int)coordY, circuits, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_US_24V2x25)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("24V", false, coordX + 1.5f, coordY + 3, graphObj);
                DrawPlaceText("2x2.5A", false, coordX + 1.2f, coordY + 8, graphObj);
                // The substation name runs vertically, starting 17 mm below the top of the place.
                DrawPlaceText(CTexte.Dict_Unterstation[GlobalVar.Sprache], true, coordX + 2.5f, coordY + 17, graphObj);
            }
            else if (pData.PlaceType == TypeDictionary.EPlaceType.CP_US_24V4x3)
            {
                DrawPlaceRectangle(isBig, false, coordX, coordY, graphObj);
                DrawPlaceText("24V", false, coordX + 1.5f, coordY + 3, graphObj);
                DrawPlaceText("4x3A", false, coordX + 1.2f, coordY + 8, graphObj);
                DrawPlaceText(CTexte.Dict_Unterstation[GlobalVar.Sprache], true, coordX + 2.5f, coordY + 17, graphObj);
            }
        }

        /// <summary>
        /// Only the four CPS48 variants use small places; every other device type, including ones
        /// not listed, counts as big.
        /// </summary>
        private bool IsBigPlace(TypeDictionary.EDeviceType type)
        {
            switch (type)
            {
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US: // all small place devices
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Draws one pair of circles per circuit, with pairs 10 mm apart starting 10 mm below the
        /// top; with four circuits the last pair ends 47 mm down, inside a 50 mm big place, and a
        /// count of 0 or less draws nothing.
        /// </summary>
        private void DrawFuses(int xCoord, int yCoord, int circuits, Graphics graphObj)
        {
            for (int sic = 1; sic <= circuits; sic++)
            {
                graphObj.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(xCoord, yCoord + sic * 10, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
                graphObj.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(xCoord, yCoord + sic * 10 + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
            }
        }

        /// <summary>
        /// Draw a place slot with schematic
        /// </summary>
        private void DrawPlaceRectangle(bool isPlaceBig, bool noType, float xCoord, float yCoord, Graphics graphObj)
        {
            // The hatch is filled first and the outline is drawn afterward in every case, so the
            // frame stays on top of the fill.
            if (noType)
            {
                if (isPlaceBig)
                    graphObj.FillRectangle(new HatchBrush(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, Color.LightGray, Color.White), xCoord, yCoord, belnorexSKU_Breite, belnorexSKU_Höhe);
                else
                    graphObj.FillRectangle(new HatchBrush(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, Color.LightGray, Color.White), xCoord, yCoord, belnorexSKU_Breite_klein, belnorexSKU_Höhe_klein);
            }

            if (isPlaceBig)
                graphObj.DrawRectangle(new Pen(Color.Black, belnorexSKU_RahmenPenWidth * fSkalierung), xCoord, yCoord, belnorexSKU_Breite, belnorexSKU_Höhe);
            else
                graphObj.DrawRectangle(new Pen(Color.Black, belnorexSKU_RahmenPenWidth * fSkalierung), xCoord, yCoord, belnorexSKU_Breite_klein, belnorexSKU_Höhe_klein);
        }

        /// <summary>
        /// Draw txt in place slot
        /// </summary>
        private void DrawPlaceText(string text, bool vertical, float xCoord, float yCoord, Graphics graphObj)
        {
            // DirectionVertical makes the text run top to bottom, which fits a long word into the
            // narrow place column.
            if (vertical)
                graphObj.DrawString(text, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, xCoord, yCoord, new StringFormat(StringFormatFlags.DirectionVertical));
            else
                graphObj.DrawString(text, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, xCoord, yCoord);
        }

        private void DrawLSA3(float coordX, float coordY, LinkData lsa3, Graphics gCanvas)
        {
            gCanvas.DrawRectangle(new Pen(Color.Black, 0.5f), coordX, coordY, belnorexLSA3_Breite, belnorexLSA3_Höhe);
            Pen p = new Pen(Color.Black, 0.5f)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
            };
            gCanvas.DrawLine(p, coordX, coordY + 7, coordX + belnorexLSA3_Breite, coordY + 7);
            gCanvas.DrawString("LSA3", new Font("Arial", 12 * fSkalierung, FontStyle.Regular), Brushes.Black, coordX + 2, coordY + 2);
            gCanvas.DrawString("Adr: " + lsa3.ComponentNumber, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, coordX + 2, coordY + belnorexLSA3_Höhe - 6);
        }

        private void DrawLSA8(float coordX, float coordY, LinkData lD, Graphics gCanvas)
        {
            // Uses the LSA3 size fields, so LSA8 boxes have the same geometry and differ only in
            // their label.
            gCanvas.DrawRectangle(new Pen(Color.Black, 0.5f), coordX, coordY, belnorexLSA3_Breite, belnorexLSA3_Höhe);
            Pen p = new Pen(Color.Black, 0.5f)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
            };
            gCanvas.DrawLine(p, coordX, coordY + 7, coordX + belnorexLSA3_Breite, coordY + 7);
            gCanvas.DrawString("LSA8", new Font("Arial", 12 * fSkalierung, FontStyle.Regular), Brushes.Black, coordX + 2, coordY + 2);
            gCanvas.DrawString("Adr: " + lD.ComponentNumber, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, coordX + 2, coordY + belnorexLSA3_Höhe - 6);
        }

        private void DrawDPUE(float coordX, float coordY, LinkData lD, Graphics gCanvas)
        {
            // The dashed divider sits 6 mm down in the 13 mm box, with the label above it and the
            // address below it.
            gCanvas.DrawRectangle(new Pen(Color.Black, 0.5f), coordX, coordY, belnorexDPUE_Breite, belnorexDPUE_Hoehe);
            Pen p = new Pen(Color.Black, 0.5f)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
            };
            gCanvas.DrawLine(p, coordX, coordY + 6, coordX + belnorexDPUE_Breite, coordY + 6);
            gCanvas.DrawString("DPÜ", new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, coordX + 3, coordY + 1);
            gCanvas.DrawString("Adr:" + lD.ComponentNumber.ToString(), new Font("Arial", 12 * fSkalierung, FontStyle.Regular), Brushes.Black, coordX + 1, coordY + 7);
        }

        #region ---------------------   SCHEMA 2   --------------------------
        /// <summary>
        /// Starting limits in amperes for the whole system and for each circuit; DrawSchematic
        /// overwrites them for every device type it handles before it calls DrawCLS.
        /// </summary>
        private float maxStromAnlage = 12;
        private float maxStromStromkreis = 3;

        /// <summary>
        /// Device types not listed leave the name empty, although the substation text is still
        /// appended; the " TFT" suffix is added only for CLS_Fusion and the two CPS48 types, and
        /// only with a TFT controller.
        /// </summary>
        private string GetDeviceString(TypeDictionary.EDeviceType type)
        {
            string strDevice = "";
            bool TFTadd = false;
            switch (type)
            {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    strDevice = "CLS Fusion";
                    TFTadd = true;
                    break;
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    strDevice = "CPS 48";
                    TFTadd = true;
                    break;
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    strDevice = "CPS 48.1";
                    break;
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                    strDevice = "CPS 64";
                    break;
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    strDevice = "CPS Fusion";
                    break;
                case TypeDictionary.EDeviceType.CPSDER:
                    strDevice = "CPS D.E.R.";
                    break;
            }

            if (GlobalVar.DeviceKonfiguration.Substation) strDevice = strDevice + " " + CTexte.Dict_Unterstation[GlobalVar.Sprache];
            if (TFTadd)
                if (GlobalVar.DeviceKonfiguration.Controller == TypeDictionary.EControllerType.TFT) strDevice = strDevice + " TFT";
            return strDevice;
        }

        /// <summary>
        /// Draws the header image across the 168 mm frame width at (20, 17) and the footer 80 x 10
        /// mm, centred at x 65 and y 280; then it sets the current limits, writes the date and file
        /// name, and delegates the rest to DrawCLS.
        /// </summary>
        public void DrawSchematic(Graphics g)
        {
            Bitmap bmpHead = new Bitmap(Resources.Kopf);
            Bitmap bmpFoot = new Bitmap(Resources.Fuss);

            g.PageUnit = GraphicsUnit.Millimeter;

            g.Clear(Color.White);
            g.DrawImage(bmpHead, belnorexRahmenSteuerteil_X, belnorexRahmenSteuerteil_Y - 5, belnorexRahmenSteuerteil_Breite, 20);
            g.DrawImage(bmpFoot, CalculateXForWidth(80), 280, 80, 10);

            // Strom in A
            switch (GlobalVar.DeviceKonfiguration.DeviceType)
            {
                // For CLS_Fusion the system limit depends on battery capacity while the circuit
                // limit stays 1.35 A; a capacity not listed keeps whatever values the fields
                // already held.
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    switch (GlobalVar.DeviceKonfiguration.BattCapacity)
                    {
                        case TypeDictionary.EBatteryCapacity.Cap_7Ah:
                            maxStromAnlage = 2.7f;
                            maxStromStromkreis = 1.35f;
                            break;
                        case TypeDictionary.EBatteryCapacity.Cap_10Ah:
                            maxStromAnlage = 7.9f;
                            maxStromStromkreis = 1.35f;
                            break;
                        case TypeDictionary.EBatteryCapacity.Cap_12Ah:
                            maxStromAnlage = 7.4f;
                            maxStromStromkreis = 1.35f;
                            break;
                        case TypeDictionary.EBatteryCapacity.Cap_24Ah:
                            maxStromAnlage = 7.0f;
                            maxStromStromkreis = 1.35f;
                            break;
                        case TypeDictionary.EBatteryCapacity.Cap_20AhPower:
                            maxStromAnlage = 14f;
                            maxStromStromkreis = 1.35f;
                            break;
                        case TypeDictionary.EBatteryCapacity.Cap_24AhPower:
                            maxStromAnlage = 15.5f;
                            maxStromStromkreis = 1.35f;
                            break;
                        case TypeDictionary.EBatteryCapacity.Cap_48AhPower:
                            maxStromAnlage = 13.4f;
                            maxStromStromkreis = 1.35f;
                            break;
                    }
                    break;
                // CLS2SK and every other device type use 2.7 A for the system and 1.35 A per
                // circuit.
                case TypeDictionary.EDeviceType.CLS2SK:
                    maxStromAnlage = 2.7f;
                    maxStromStromkreis = 1.35f;
                    break;
                default:
                    maxStromAnlage = 2.7f;
                    maxStromStromkreis = 1.35f;
                    break;
            }

            DateTime _date = DateTime.Now; // original Datum
            g.DrawString(_date.Day.ToString() + "." + _date.Month.ToString() + "." + _date.Year.ToString(), new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 1, belnorexRahmenSteuerteil_Y - 5);

            // On this page the file name goes under the date at y 32 instead of to the right.
            if (GlobalVar.strDateiname != string.Empty)
            {
                g.DrawString(GlobalVar.strDateiname, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 1, belnorexRahmenSteuerteil_Y + 10);
            }

            DrawCLS(g);
        }

        /// <summary>
        /// Left edge that centres a given width on A4: (210 − 80) / 2 = 65 for the footer.
        /// </summary>
        private int CalculateXForWidth(int width)
        {
            return (DIN_A4_Breite - width) / 2;
        }

        public void DrawCLS(Graphics g)
        {
            // Y restarts at 40 each call, but X is not reset here; it depends on being 10 from its
            // initial value or from the reset at the end of each circuit block.
            belnorexStrom_Y = 40;
            string strCalc;
            Brush brushColor = Brushes.Black;
            // Title at (80, 22), inside the area covered by the header image.
            g.DrawString(CTexte.Dict_Leistungsberechnung[GlobalVar.Sprache], new Font("Arial", 12 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X + 60, belnorexRahmenSteuerteil_Y);
            g.DrawString(GlobalVar.DeviceKonfiguration.GetDeviceTypeAsString(), new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 10, belnorexStrom_Y);
            g.DrawString(GlobalVar.DeviceKonfiguration.GetCapacityFromSelectedDevice().ToString() + " Ah", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 40, belnorexStrom_Y);
            g.DrawString(GlobalVar.DeviceKonfiguration.Destination, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 60, belnorexStrom_Y);
            g.DrawString(GlobalVar.DeviceKonfiguration.SerialNumber, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 120, belnorexStrom_Y);
            belnorexStrom_Y += 7;

            // Total current is the sum over all places of every bus, divided by 1000 before it is
            // compared with the limit in amperes; for example, 2700 gives 2.7 A.
            float lampAnlage = 0;
            int numPlaces = GlobalVar.DeviceKonfiguration.PlaceCount;
            for (int p = 1; p <= numPlaces; p++)
            {
                PlaceData pD = GlobalVar.DeviceKonfiguration.GetPlace(p);
                lampAnlage += pD.GetCurrentForThisPlace();
            }
            lampAnlage = lampAnlage / 1000;

            // Only a strictly greater value turns red, so 2.7 A against a 2.7 A limit stays green
            // and shows no warning.
            if (lampAnlage > maxStromAnlage) brushColor = Brushes.Red;
            else brushColor = Brushes.Green;

            g.DrawString(CTexte.Dict_Strom[GlobalVar.Sprache] + ":", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 10, belnorexStrom_Y);
            g.DrawString(lampAnlage + " A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), brushColor, belnorexStrom_X + 30, belnorexStrom_Y);
            if (brushColor == Brushes.Red)
                g.DrawString(CTexte.Dict_StromZuHoch[GlobalVar.Sprache], new Font("Arial", 10 * fSkalierung, FontStyle.Bold), brushColor, belnorexStrom_X + 35, belnorexStrom_Y + 5);

            g.DrawString(CTexte.Dict_Leistung[GlobalVar.Sprache] + ":", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 60, belnorexStrom_Y);
            // Power assumes 24 V: 2.7 A prints as 64.8 W.
            g.DrawString(lampAnlage * 24 + " W", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 80, belnorexStrom_Y);

            int kap = GlobalVar.DeviceKonfiguration.GetCapacityFromSelectedDevice();
            // Correction is disabled here, so the runtime uses a factor of 1.
            strCalc = BerechnungBetriebsdauer(kap, lampAnlage, maxStromAnlage, false, false).ToString();
            g.DrawString(CTexte.Dict_VoraussichtlicheBetriebsdauer[GlobalVar.Sprache] + ": ", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 105, belnorexStrom_Y);
            g.DrawString(strCalc + " " + CTexte.AnlEinstel_Min[GlobalVar.Sprache], new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 160, belnorexStrom_Y);
            belnorexStrom_Y += 10;

            // Walks every circuit of every place; a circuit with no luminaires only adds a 5 mm
            // gap.
            for (int p = 1; p <= numPlaces; p++)
            {
                PlaceData pD = GlobalVar.DeviceKonfiguration.GetPlace(p);
                for (int cli = 1; cli <= pD.NumberOfCircuit; cli++)
                {
                    CircuitData circD = pD.GetCircuit(cli);
                    int lampInCircNum = 0; // luminaire quantity
                    lampInCircNum = circD.GetLuminaireListCount();
                    if (lampInCircNum == 0)
                    {
                        belnorexStrom_Y += 5;
                        continue;
                    }

                    // platz kreis text
                    int tempCoord_Y = belnorexStrom_Y;  //create copy
                    DrawCircuit(g, circD, pD.PlaceNr, pD.Destination);
                    belnorexStrom_Y = tempCoord_Y;  //return old coord
                    belnorexStrom_Y += 5;

                    // strom pro laenge
                    g.DrawString(CTexte.Dict_Leitungslaenge[GlobalVar.Sprache] + ":", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 40, belnorexStrom_Y);
                    belnorexStrom_Y += 5;

                    // Cable lengths use CurrentConsumption / 1000, while DrawCircuit colours the
                    // circuit by LuminCurrent.
                    strCalc = BerechneMaxLeitungslänge4V(1.5f, circD.CurrentConsumption / 1000) + " m";
                    g.DrawString("1,5m²:", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 40, belnorexStrom_Y);
                    g.DrawString(strCalc, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 52, belnorexStrom_Y);
                    // Each cross-section entry sits 30 mm further right; X does not return to 10
                    // until after the 4 mm² entry.
                    belnorexStrom_X += 30;

                    strCalc = BerechneMaxLeitungslänge4V(2.5f, circD.CurrentConsumption / 1000) + " m";
                    g.DrawString("2,5m²:", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 40, belnorexStrom_Y);
                    g.DrawString(strCalc, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 52, belnorexStrom_Y);
                    belnorexStrom_X += 30;

                    strCalc = BerechneMaxLeitungslänge4V(4f, circD.CurrentConsumption / 1000) + " m";
                    g.DrawString("4m²:", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 40, belnorexStrom_Y);
                    g.DrawString(strCalc, new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexStrom_X + 50, belnorexStrom_Y);
                    belnorexStrom_X = 10;

                    belnorexStrom_Y += 15;

                }
            }
        }

        private void DrawCircuit(Graphics g, CircuitData cD, int pNr, string placeDestination)
        {
            // Red when the circuit current in amperes exceeds the per-circuit limit, for example
            // 1.4 A against 1.35 A; destinations appear in parentheses only when they are
            // non-empty.
            Brush colorBrush = Brushes.Green;
            if (cD.LuminCurrent / 1000 > maxStromStromkreis) colorBrush = Brushes.Red;

            string s_cDest = "";
            string s_pDest = "";
            if (placeDestination.Length > 0) s_pDest = " (" + placeDestination + ") ";
            if (cD.Destination.Length > 0) s_cDest = " (" + cD.Destination + ") ";

            // Place and circuit share one line, with the circuit text 53 mm to the right of the
            // place text.
            g.DrawString(CTexte.Dict_Platz[GlobalVar.Sprache] + " " + pNr + s_pDest, new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 10, belnorexStrom_Y);
            g.DrawString(CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + cD.CircuitNr + s_cDest, new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 63, belnorexStrom_Y);
            belnorexStrom_Y += 5;

            g.DrawString(CTexte.Dict_Aktiv_Leuchten[GlobalVar.Sprache] + ": " + cD.GetLuminaireListCount(), new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X + 10, belnorexStrom_Y);
            belnorexStrom_Y += 5;

            // X moves right by 10 and then 13 mm, or by 33 mm in total when the warning is
            // written; DrawCLS restores only Y, so its next lines start from this shifted X.
            belnorexStrom_X += 10;
            g.DrawString(CTexte.Dict_Strom[GlobalVar.Sprache] + ":", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexStrom_X, belnorexStrom_Y);
            belnorexStrom_X += 13;
            g.DrawString(cD.LuminCurrent / 1000 + " A", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), colorBrush, belnorexStrom_X, belnorexStrom_Y);
            if (cD.LuminCurrent / 1000 > maxStromStromkreis)
            {
                belnorexStrom_X += 10;
                g.DrawString(CTexte.Dict_StromZuHoch[GlobalVar.Sprache], new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Red, belnorexStrom_X, belnorexStrom_Y);
            }
        }

        /// <summary>
        /// Methode um die Betriebsdauer in Minuten zu berechnen.
        /// </summary>
        /// <param name="BatNennKapaz">Batterie Nennkapazität in Ah</param>
        /// <param name="Laststrom">Höhe des Lampenstrom</param>
        /// <param name="MaxLaststrom">Max Leistung des Laderes</param>
        /// <param name="KorrelierungAktiv">Gibt an ob die Korrelierung zum Schluss gerechnet werden soll oder nicht</param>
        /// <param name="Korrel_stark">Gibt an ob eine starke Korrelierung anzuwenden ist</param>
        public int BerechnungBetriebsdauer(int BatNennKapaz, double Laststrom, double MaxLaststrom, bool KorrelierungAktiv, bool Korrel_stark)
        {
            double poti = 0;

            if (Laststrom > MaxLaststrom)
            {
                poti = MaxLaststrom;
                //Max Ladeeletronik Leistung überschritten
                //Potentiometerstellung auf Grenzwert 2,7A setzen;
                //Laststrom=2,7A
            }
            else
            {
                poti = Laststrom;
                //Potentiometerstellung auf Stromwert einstellen Laststrom im Betriebsbereich(<=2,7A)
            }

            // Load in relation to capacity: 2.7 A on a 24 Ah battery gives 0.1125.
            double BattConstantCA = Laststrom / BatNennKapaz;
            // The 0.99 never survives: the weak factor, the strong factor or 1 always replaces it.
            double Ki = 0.99;
            if (KorrelierungAktiv)
            {
                if (!Korrel_stark)
                {
                    Ki = GetKorrFactorWeak(BattConstantCA);
                }
                else
                {
                    Ki = GetKorrFactorStrong(BattConstantCA);
                }
            }
            else Ki = 1;

            //Kompensationswert für Peukert=2,041
            //Kompensationswert für Exp(Peukert+1)=1,5755
            //Kompensationswert Minuten*Exp(0.612*Peukert)= 4,4

            //die Vorplazierte Formel ist zur Exceltabelle verglichen worden und weicht ab ca. Stelle 5
            //work preformel entspricht der Prällt formel, sie hat exakt die gleichen nachkommanstellen wie Exel
            //K4 =ROUND(-Ki*2,041*(LN(O4)-1,5755);0) =ROUND(-B2*kp*(LN(H2)-1,5755);0)
            //work=4.4*exp(0.612*-B2*kp*(LN(F2)-1.5755))

            double BatLeis1 = -Ki * 2.041 * (Math.Log(BattConstantCA, Math.Exp(1)) - 1.5755);

            //work entspricht aber wieder dem Prällt, sie wird auf die gleichen nachkommastellen wie Exel gesetzt
            //L4 =ROUND(O4*AX$4*20*EXP(D4*K4);0) =ROUND(O4$AX$4*20*EXP(K4*-B2*F2%);0)
            //work=4.4*exp(BatLeis1*-B2*F2%)

            double BatLeis2 = 4.4 * Math.Exp(0.612 * BatLeis1);

            // A zero load gives ln 0 = −∞, which makes BatLeis1 +∞ and BatLeis2 ∞, so the result
            // is 0 minutes.
            if (double.IsInfinity(BatLeis2)) return 0;
            // Worked example with a factor of 1 and 0.1125: ln gives −2.1848, minus 1.5755 gives
            // −3.7603, and times −2.041 gives 7.6748; 4.4 · e^(0.612 · 7.6748) ≈ 482.3, which
            // rounds to 482 minutes.
            return Convert.ToInt32(Math.Round(BatLeis2)); //round
        }

        private double GetKorrFactorWeak(double battConstantCA)
        {
            // Bands are tested in ascending order and the first match wins; 0.1125 falls in the
            // band below 0.25 and gets 1, and any value of 0.9 or more keeps 1.025.
            double Ki = 1.025;
            if (battConstantCA < 0.01) Ki = 0.95;
            else if (battConstantCA < 0.05) Ki = 0.97;
            else if (battConstantCA < 0.1) Ki = 0.985;
            else if (battConstantCA < 0.25) Ki = 1;
            else if (battConstantCA < 0.33) Ki = 1.005;
            else if (battConstantCA < 0.4) Ki = 1.01;
            else if (battConstantCA < 0.5) Ki = 1.015;
            else if (battConstantCA < 0.9) Ki = 1.02;

            return Ki;
        }
        private double GetKorrFactorStrong(double battConstantCA)
        {
            // Same banding as the weak table but wider; 0.1125 falls in the band below 0.18 and
            // gets 1, and any value of 0.9 or more keeps 1.09.
            double Ki = 1.09;
            if (battConstantCA < 0.01) Ki = 0.90;
            else if (battConstantCA < 0.05) Ki = 0.95;
            else if (battConstantCA < 0.1) Ki = 0.99;
            else if (battConstantCA < 0.18) Ki = 1;
            else if (battConstantCA < 0.25) Ki = 1.01;
            else if (battConstantCA < 0.33) Ki = 1.02;
            else if (battConstantCA < 0.4) Ki = 1.03;
            else if (battConstantCA < 0.5) Ki = 1.04;
            else if (battConstantCA < 0.6) Ki = 1.05;
            else if (battConstantCA < 0.7) Ki = 1.06;
            else if (battConstantCA < 0.8) Ki = 1.07;
            else if (battConstantCA < 0.9) Ki = 1.08;

            return Ki;
        }

        /// <summary>
        /// Bei der 4V berechnung spielt der SpannungsABFALL eine Rolle, daher wird hier mit Strom gerechnet
        /// </summary>
        public int BerechneMaxLeitungslänge4V(float QuerschnittInMM2, float currentInA)
        {
            // A zero current returns 0 instead of dividing by zero.
            if (currentInA == 0) return 0;

            double wert;
            try
            {
                //work
                //(MaxU*QU*0.5)/(qU * 2 * LI )alternativ (QU*MaxU)/(qU*I) 
                //B3 =ROUND((Q3*3,5)/(0,0178*D3)/2,0)
                wert = (3.5 * QuerschnittInMM2) / (0.0178 * currentInA) / 2;
            }
            catch
            {
                return 0;
            }

            // Convert.ToInt32 rounds to the nearest integer with ties to even; for example, 1.5
            // mm² at 1.35 A gives 5.25 / 0.02403 / 2 ≈ 109.2, which prints as 109 m.
            return Convert.ToInt32(wert);
        }
        #endregion
    }
}
