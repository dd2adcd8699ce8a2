#!/usr/bin/env python3
"""Stand-in for the receiver maker's firmware server, which can't be had.

A small HTTPS server on the Python 3 standard library. It serves the .CDF files of the folder
"files" beside it under /firmware/, and /firmware/firmware.txt: the names of those files, one a
line, with CRLF line ends. It answers any host, so the program reaches it as an HTTP proxy: run
the program with http_proxy=http://127.0.0.1:PORT. The program's CONNECT is answered with TLS
under a self-signed certificate for firmware-server.example, which the server makes with openssl
at its first start and keeps beside it (cert.pem, key.pem); a plain request is refused.

    python3 server.py [PORT]      (default 8080)
"""
import http.server
import os
import ssl
import subprocess
import sys
import urllib.parse

HERE = os.path.dirname(os.path.abspath(__file__))
FOLDER = os.path.join(HERE, "files")
CERT = os.path.join(HERE, "cert.pem")
KEY = os.path.join(HERE, "key.pem")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        Handler(CONTEXT.wrap_socket(self.connection, server_side=True), self.client_address, self.server)
        self.close_connection = True

    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        folder, _, name = path.rpartition("/")
        names = sorted(n for n in os.listdir(FOLDER) if n.upper().endswith(".CDF"))
        if not isinstance(self.connection, ssl.SSLSocket) or folder != "/firmware":
            body = None
        elif name == "firmware.txt":
            body = "".join(n + "\r\n" for n in names).encode("ascii")
        elif name in names:
            with open(os.path.join(FOLDER, name), "rb") as f:
                body = f.read()
        else:
            body = None
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "application/octet-stream")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    if not os.path.exists(CERT):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                        "-subj", "/CN=firmware-server.example", "-addext", "subjectAltName=DNS:firmware-server.example",
                        "-keyout", KEY, "-out", CERT], check=True, capture_output=True)
    CONTEXT = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    CONTEXT.load_cert_chain(CERT, KEY)
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
