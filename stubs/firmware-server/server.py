#!/usr/bin/env python3
"""Stand-in for the receiver maker's firmware server, which can't be had.

A small HTTP server on the Python 3 standard library. It serves the .CDF files of the folder
"files" beside it under /firmware/, and /firmware/firmware.txt: the names of those files, one a
line, with CRLF line ends. It answers any host, so the program reaches it as an HTTP proxy:
run the program with http_proxy=http://127.0.0.1:PORT.

    python3 server.py [PORT]      (default 8080)
"""
import http.server
import os
import sys
import urllib.parse

FOLDER = os.path.join(os.path.dirname(os.path.abspath(__file__)), "files")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        folder, _, name = path.rpartition("/")
        names = sorted(n for n in os.listdir(FOLDER) if n.upper().endswith(".CDF"))
        if folder != "/firmware":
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
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
