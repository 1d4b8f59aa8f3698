"""Shared part of the service stand-ins in this folder (test replacements for services that are
shut down): serves one handler over HTTPS on port 443, and over HTTP on port 80 where asked, at
the address that /etc/hosts gives the service's host name (stubs/start writes it)."""
import http.server
import os
import socket
import ssl
import threading

CERTS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "certs")


class Handler(http.server.BaseHTTPRequestHandler):
    """Reads a POST body and sends answers with a length, over keep-alive HTTP/1.1."""
    protocol_version = "HTTP/1.1"

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def answer(self, status, text, content_type="text/xml; charset=utf-8"):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def serve(handler, host_name, http_too=False):
    address = socket.gethostbyname(host_name)
    tls = http.server.ThreadingHTTPServer((address, 443), handler)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(os.path.join(CERTS, "server.crt"), os.path.join(CERTS, "server.key"))
    tls.socket = context.wrap_socket(tls.socket, server_side=True)
    if http_too:
        plain = http.server.ThreadingHTTPServer((address, 80), handler)
        threading.Thread(target=plain.serve_forever, daemon=True).start()
    tls.serve_forever()
