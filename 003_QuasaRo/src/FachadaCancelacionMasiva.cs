/*
 * Cancels a list of CFDI UUIDs through a PAC web service, in batches run in parallel on
 * BackgroundWorker threads. Setup must run first: it loads the certificate and key, builds the
 * usage key and sizes the worker array. Cancela groups the UUIDs into batches of at most _maxHilos
 * and has cancelaTimbres hand each batch index to an idle worker. Each worker returns a timbre,
 * and the completion handler collects it and clears _espera once every dispatched UUID has
 * answered, so Cancela can continue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.com.sedeb2b.cfdiws;
using System.ComponentModel;
using System.Threading;

namespace QuasaRo
{
    public class FachadaCancelacionMasiva
    {
        private byte[] _cerFile;
        private byte[] _keyFile;
        private string _passwordKey;
        private string _pac;
        private string _usuarioPAC;
        private string _passPAC;
        private string _rfcEmisor;
        private string[] _uuids;
        private SelloDigital _llave = new SelloDigital();
        private byte[] _llavePfx;
        private BackgroundWorker[] arrayWorkers;
        private List<timbre> listaTimbresProceso = new List<timbre>();
        private List<timbre> listaTimbresRespuesta = new List<timbre>();
        /// <summary>
        /// Counts UUIDs not yet put into a batch, so _uuids.Length - _totalTimbres is the number
        /// already dispatched.
        /// </summary>
        private int _totalTimbres;
        /// <summary>
        /// Batch size for this instance, set by Setup.
        /// </summary>
        private int _maxHilos = 50;
        /// <summary>
        /// Set by the calling thread before each batch and cleared by the completion handler;
        /// volatile so the spin loop in Cancela sees a change made on another thread.
        /// </summary>
        private volatile bool _espera;

        /// <summary>
        /// maxHilos must be at least 1, since it sizes the worker array that cancelaTimbres
        /// searches for an idle worker.
        /// </summary>
        public void Setup(string rfcEmisor, string cerFile, string keyFile, string passwordKey, string pac, string usuarioPAC, string passPAC, int maxHilos, string[] uuids)
        {
            _rfcEmisor = rfcEmisor;
            _cerFile = File.ReadAllBytes(cerFile);
            _keyFile = File.ReadAllBytes(keyFile);
            _passwordKey = passwordKey;
            _pac = pac;
            _usuarioPAC = usuarioPAC;
            _passPAC = passPAC;
            _maxHilos = maxHilos;
            arrayWorkers = new BackgroundWorker[_maxHilos];
            _uuids = uuids;
            _llavePfx = _llave.GenerarLlaveUso(_cerFile, _keyFile, _passwordKey);
            // GenerarLlaveUso signals failure with null; throwing here with the SelloDigital
            // message keeps Cancela from running without a key.
            if (_llavePfx == null) throw new Exception(_llave.MensajeError);

        }

        public timbre[] Cancela()
        {
            InicializaWorkers();
            _totalTimbres = _uuids.Length;

            for (int i = 0; i < _uuids.Length; i++)
            {
                timbre t = new timbre();
                t.Uuid = _uuids[i];
                listaTimbresProceso.Add(t);
                // Example with 120 UUIDs and _maxHilos 50: batches go out when i is 49 and 99 as
                // full batches, and at 119 with the last 20, when _totalTimbres reaches 0.
                _totalTimbres = _totalTimbres - 1;
                if (listaTimbresProceso.Count == _maxHilos)
                {
                    _espera = true;
                    cancelaTimbres();
                }
                else if (listaTimbresProceso.Count > 0 && _totalTimbres == 0)
                {
                    _espera = true;
                    cancelaTimbres();
                }

                // Waits until a result is recorded for every UUID dispatched so far; if no batch
                // was sent in this iteration, _espera is already false.
                while (_espera)
                {
                    Thread.Sleep(10);
                }
            }

            return listaTimbresRespuesta.ToArray();
        }

        private void InicializaWorkers()
        {
            for (int x = 0; x < _maxHilos; x++)
            {
                arrayWorkers[x] = new BackgroundWorker();
                arrayWorkers[x].DoWork += new DoWorkEventHandler(bgwTimbres_DoWork);
                arrayWorkers[x].RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwTimbres_RunWorkerCompleted);
                arrayWorkers[x].WorkerSupportsCancellation = false;
            }
        }

        private void bgwTimbres_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the index within listaTimbresProceso, not the worker number.
            int hilo = (int)e.Argument;
            e.Result = cancelaTimbresWS(hilo);
        }

        private void bgwTimbres_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock (listaTimbresRespuesta)
            {
                this.listaTimbresRespuesta.Add(e.Result as timbre);

                // Comparing with the dispatched count rather than the batch size works across
                // batches, because responses accumulate and are never cleared.
                if (listaTimbresRespuesta.Count == this._uuids.Length - _totalTimbres)
                    _espera = false;
            }
        }

        private void cancelaTimbres()
        {
            for (int i = 0; i < listaTimbresProceso.Count; i++)
            {
                bool encontrado = false;
                // Polls every 10 ms until some worker is idle, then starts it on batch index i.
                while (!encontrado)
                {
                    for (int x = 0; x < _maxHilos; x++)
                    {
                        if (x >= 0 && x <= _maxHilos)
                        {
                            if (!arrayWorkers[x].IsBusy)
                            {
                                arrayWorkers[x].RunWorkerAsync(i);
                                encontrado = true;
                                break;
                            }
                        }
                    }
                    if (!encontrado)
                        Thread.Sleep(10);
                }
            }

            // Waits until no worker is busy; setting x to -1 restarts the scan at 0 after the
            // loop's increment.
            for (int x = 0; x < _maxHilos; x++)
            {
                if (arrayWorkers[x].IsBusy)
                {
                    x = -1;
                    Thread.Sleep(10);
                }
            }
            // With no more UUIDs than workers there is only one batch, so the list is left as is.
            if (_uuids.Length > _maxHilos)
            {
                listaTimbresProceso.Clear();
            }
        }

        private timbre cancelaTimbresWS(int Hilo)
        {
            timbre t = new timbre();
            t.Uuid = listaTimbresProceso[Hilo].Uuid;
            CancelaResponse co = new CancelaResponse();
            CFDiService w = new CFDiService();

            List<string> lstUUID = new List<string>();
            lstUUID.Add(t.Uuid);

            try
            {
                // A new service client per call sends one UUID with the usage key and the key
                // password.
                co = w.cancelaCFDi(_usuarioPAC,
                                   _passPAC,
                                   this._rfcEmisor,
                                   lstUUID.ToArray(),
                                   _llavePfx,
                                   _passwordKey);
                // An empty uuids array in the reply counts as failure; any exception is stored in
                // Error instead of thrown, so one failing UUID does not stop the batch.
                if (co.uuids.Length <= 0)
                {
                    t.Cancelado = false;
                    t.Error = "Error comprobantes cancelados: " + co.uuids.Length.ToString();
                }
                else
                {
                    t.Cancelado = true;
                }
            }
            catch (Exception e)
            {
                t.Cancelado = false;
                t.Error = e.Message;
            }

            return t;
        }

    }

    public class timbre
    {
        private string _uuid;
        private bool _cancelado;
        private string _error;

        public string Uuid { get => _uuid; set => _uuid = value; }
        public string Error { get => _error; set => _error = value; }
        public bool Cancelado { get => _cancelado; set => _cancelado = value; }
    }
}
