#!/usr/bin/env python3
# Stand-in for the maker's web site www.lighting-vendor.example: serves CLS_Leuchten.txt (beside this script) over HTTPS
# on 127.0.0.1:443 at the path FtpController.DownloadCLSLampFile asks for, 404 for any other path. Makes a self-signed
# certificate for that host name (cert.pem, key.pem beside this script) with openssl when there is none.
import http.server, os, ssl, subprocess

HOST = "www.lighting-vendor.example"
PATH = "/files/DE/Software/Konfigurator/CLS_Leuchten.txt"
here = os.path.dirname(os.path.abspath(__file__))
cert, key = os.path.join(here, "cert.pem"), os.path.join(here, "key.pem")

if not os.path.exists(cert):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=" + HOST,
                    "-addext", "subjectAltName=DNS:" + HOST, "-keyout", key, "-out", cert], check=True,
                   stderr=subprocess.DEVNULL)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path != PATH:
            self.send_error(404)
            return
        with open(os.path.join(here, "CLS_Leuchten.txt"), "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


server = http.server.ThreadingHTTPServer(("127.0.0.1", 443), Handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert, key)
server.socket = context.wrap_socket(server.socket, server_side=True)
print("serving https://" + HOST + PATH + " on 127.0.0.1:443", flush=True)
server.serve_forever()
