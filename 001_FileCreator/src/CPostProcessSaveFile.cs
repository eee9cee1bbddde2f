/*
 * Queues byte-patch jobs that run on a configuration file after it has been saved, and models a
 * configuration in memory as an ArrayList holding a header, a device line, a list of places and an
 * end marker. CPostProcessSaveFile keeps a ten-slot job array and one shared path. The Add methods
 * fill the first free slot and store the path. ProcessAfterSaveFile later reads that file,
 * overwrites the byte at the position left by CUtil2.GetAnlagentypAusByteArray, recomputes the
 * checksum and writes the file back. CKonfigCLS tracks the current place, circuit and luminaire by
 * index, so its NewLine methods must be called in place, circuit, luminaire order.
 */
using System;
using System.Collections.Generic;

using FileCreator.GlobalStct.CLS;

namespace FileCreator
{
    //
    // POST PROCESSING
    //
    public class CPostProcessSaveFile
    {
        /// <summary>
        /// Zero marks a free slot; the constructor fills every slot with it and GetNextWrIndex
        /// searches for it.
        /// </summary>
        private const int NO_JOB_ENTRY = 0;
        private const int JOB_CHANGE_FILE_TO_UNTERSTATION_CPS64 = 1;
        private const int JOB_CHANGE_FILE_TO_UNTERSTATION_CPS48_1 = 2;
        private const int LENGTH_JOB_ARRAY = 10;

        /// <summary>
        /// Holds job codes in the order they were added. No shown code resets a slot, so once ten
        /// jobs are queued, later Add calls do nothing.
        /// </summary>
        private int[] arrJobs;
        /// <summary>
        /// One path is shared by all queued jobs; each Add call overwrites it, so any job that runs
        /// acts on the most recently added file.
        /// </summary>
        private string PathFilename;

        public CPostProcessSaveFile()
        {
            arrJobs = new int[LENGTH_JOB_ARRAY];
            for( int ii = 0; ii < LENGTH_JOB_ARRAY; ii++ )
            {
                arrJobs[ii] = NO_JOB_ENTRY;
            }
        }

        private void ExecJob_ChangeFileToUS_CPS64()
        {
            // FileData aus dem File aus Dateiname
            byte[] ba = System.IO.File.ReadAllBytes( PathFilename );

            // Starts at 0 and is passed by reference; whatever index the call leaves in pos is the
            // byte that gets patched, and a null there would make pos.Value throw.
            int? pos = 0;
            CUtil2.GetAnlagentypAusByteArray(ba, ref pos);
            ba[pos.Value] = 130;            // 0x82

            // The checksum is recomputed after the patch, and the returned array replaces ba, so
            // the written file carries both changes.
            ba = Checksum.BerechneCRCneu( ba );

            // FileData schreiben
            System.IO.File.WriteAllBytes(PathFilename, ba);
        }

        private void ExecJob_ChangeFileToUS_CPS48_1()
        {
            // FileData aus dem File aus Dateiname
            byte[] ba = System.IO.File.ReadAllBytes( PathFilename );

            int? pos = 0;
            CUtil2.GetAnlagentypAusByteArray(ba, ref pos);
            // Follows the same steps as the CPS64 job; only the value written into the patched
            // byte differs.
            ba[pos.Value] = 140;            // 0x8C

            ba = Checksum.BerechneCRCneu( ba );

            // FileData schreiben
            System.IO.File.WriteAllBytes( PathFilename, ba );
        }

        private int GetNextWrIndex()
        {
            for( int ii = 0; ii < LENGTH_JOB_ARRAY; ii++ )
            {
                if( arrJobs[ii] == NO_JOB_ENTRY )
                    return ii;
            }

            // This sentinel lies above any valid index. The callers compare it against
            // arrJobs.Length, so when all ten slots are taken the new job is dropped without a
            // message.
            return 10000;
        }

        //
        // Öffentliche Schnittstelle
        //

        public void ProcessAfterSaveFile()
        {
            // Only slot 0 is examined, so at most the first queued job runs; any later slots stay
            // filled but are not executed here.
            if( arrJobs[0] == NO_JOB_ENTRY )
                return;

            if( arrJobs[0] == JOB_CHANGE_FILE_TO_UNTERSTATION_CPS64 )
            {
                ExecJob_ChangeFileToUS_CPS64();
            }

            if( arrJobs[0] == JOB_CHANGE_FILE_TO_UNTERSTATION_CPS48_1 )
            {
                ExecJob_ChangeFileToUS_CPS48_1();
            }
        }

        public void AddJobChangeFileToUS64(string PathFileName)
        {
            try
            {
                int iNextJob = GetNextWrIndex();
                // Guards against the 10000 sentinel; the path is stored only when a slot was
                // actually taken.
                if( iNextJob < arrJobs.Length )
                {
                    arrJobs[iNextJob] = JOB_CHANGE_FILE_TO_UNTERSTATION_CPS64;
                    PathFilename = PathFileName;
                }
            }
            catch( Exception ex )
            {
                System.Console.WriteLine( ex.Message );
            }
        }

        public void AddJobChangeFileToUS48_1(string PathFileName)
        {
            try
            {
                int iNextJob = GetNextWrIndex();
                if( iNextJob < arrJobs.Length )
                {
                    arrJobs[iNextJob] = JOB_CHANGE_FILE_TO_UNTERSTATION_CPS48_1;
                    PathFilename = PathFileName;
                }
            }
            catch( Exception ex )
            {
                System.Console.WriteLine( ex.Message );
            }
        }
    }

    //
    // Konfigurationsfile auf Platten
    //
    public class CKonfigCLS
    {
        public System.Collections.ArrayList aL;
        public int Pointer_aL;
        public int PointerPlatz;
        public int PointerSk;
        public int PointerL;

        public CKonfigCLS()
        {
            // Set once in the constructor; Init does not reset it.
            Pointer_aL = 3;       // Hinweis: bei Konfiguration nicht aL(0) beschreiben
            Init();
        }

        public void Init()
        {
            // Replaces the whole list, so any places added earlier are lost. Index 2 must stay the
            // List of Platz, because every NewLine method casts aL[2] to that type.
            aL = new System.Collections.ArrayList();

            aL.Insert(0, new FileCreator.FileHandling.CLS.CKonfFileHeader());
            aL.Insert(1, new FileCreator.FileHandling.CLS.CLineGerät());

            aL.Insert(2, new System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>());

            aL.Insert(3, new FileCreator.FileHandling.CLS.CLineEnde());
        }

        public void NewLinePlatz(int PlatzNr)
        {
            ( (System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>)aL[2] ).Add(new GlobalStct.CLS.GlobalStct.Platz(PlatzNr));
            int PlatzPos = ( (System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>)aL[2] ).Count - 1;
            // The new place becomes current; PointerSk goes back to 0 and PointerL to 1 until
            // NewLineSk or NewLineLeuchte set them.
            PointerPlatz = PlatzPos;
            PointerSk = 0;
            PointerL = 1;
        }

        public void NewLineSk( int SkNr )
        {
            ( (System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>)aL[2])[PointerPlatz].AddSk(SkNr);
            int SkPos = ((System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>)aL[2])[PointerPlatz].glSk.Count - 1;
            PointerSk = SkPos;
            PointerL = 0;
        }

        public void NewLineLeuchte( int LNr )
        {
            ( (System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>)aL[2] )[PointerPlatz].glSk[PointerSk].AddL(LNr);
            int LPos = ( (System.Collections.Generic.List<GlobalStct.CLS.GlobalStct.Platz>)aL[2] )[PointerPlatz].glSk[PointerSk].glLineL.Count - 1;
            PointerL = LPos;
        }
    }

}
