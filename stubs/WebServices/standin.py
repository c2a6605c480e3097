#!/usr/bin/env python3
"""Stand-in for the BlueBlis SP5 web service and the identity-provider metadata of its sign-in
service (ACS), which this machine lacks. One loopback https server answers:

  POST /Services/SP5Interface.svc           SOAP 1.1 as WCF BasicHttpBinding sends it (Transport
                                            security, streamed: the request may come chunked):
                                            ServiceStatus and GetBlasts (reads the "web-auth" header)
  GET  /v2/metadata/IdentityProviders.js    JSON list of identity providers for the given realm

Blasts and providers come from the lists below. Each call is logged on stdout, one line each.
The certificate comes from make-cert.sh (same default folder).

  python3 standin.py [--port 8443] [--cert-dir /tmp/quatelio-standin-cert]
"""
import argparse
import datetime
import json
import ssl
import sys
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
TEMPURI = "http://tempuri.org/"
DAO = "http://schemas.datacontract.org/2004/07/Galmevo.BlueBlis.Dao"
VERSION = "5.0"

# Blasts of the signed-in user; "editor" marks those the user may edit.
BLASTS = [
    {"_Name": "North pit bench 12", "editor": True},
    {"_Name": "North pit bench 14", "editor": False},
    {"_Name": "South quarry face 3", "editor": True},
]

# Identity providers of the sign-in service: (name, home realm id).
PROVIDERS = [("Microsoft Account", "live"), ("Company Directory", "company")]


def envelope(body):
    return ('<s:Envelope xmlns:s="%s"><s:Body>%s</s:Body></s:Envelope>' % (SOAP, body)).encode("utf-8")


def fault(code, text):
    return envelope('<s:Fault><faultcode>s:%s</faultcode><faultstring xml:lang="en-US">%s</faultstring></s:Fault>'
                    % (code, escape(text)))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, fmt, *args):
        pass

    def log(self, text):
        print(text, flush=True)

    def reply(self, status, ctype, data):
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def read_body(self):
        if self.headers.get("Transfer-Encoding", "").lower() != "chunked":
            return self.rfile.read(int(self.headers.get("Content-Length", 0)))
        data = b""
        while True:
            size = int(self.rfile.readline().split(b";")[0], 16)
            if size == 0:
                while self.rfile.readline() not in (b"\r\n", b"\n", b""):
                    pass
                return data
            data += self.rfile.read(size)
            self.rfile.readline()

    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        if url.path != "/v2/metadata/IdentityProviders.js":
            return self.reply(404, "text/plain", b"not found")
        realm = urllib.parse.parse_qs(url.query).get("realm", [""])[0]
        host, quoted = self.headers.get("Host"), urllib.parse.quote(realm, safe="")
        providers = [{"Name": name,
                      "LoginUrl": "https://%s/v2/wsfederation?wa=wsignin1.0&wtrealm=%s&whr=%s" % (host, quoted, hrd),
                      "LogoutUrl": "https://%s/v2/wsfederation?wa=wsignout1.0&wtrealm=%s&whr=%s" % (host, quoted, hrd),
                      "ImageUrl": ""} for name, hrd in PROVIDERS]
        self.log("IdentityProviders realm=%s" % realm)
        self.reply(200, "application/json; charset=utf-8", json.dumps(providers).encode("utf-8"))

    def do_POST(self):
        if urllib.parse.urlsplit(self.path).path != "/Services/SP5Interface.svc":
            return self.reply(404, "text/plain", b"not found")
        try:
            env = ET.fromstring(self.read_body())
            header = env.find("{%s}Header" % SOAP)
            call = env.find("{%s}Body" % SOAP)[0]
        except (ET.ParseError, TypeError, IndexError):
            return self.reply(500, "text/xml; charset=utf-8", fault("Client", "Malformed SOAP message"))
        operation = call.tag.replace("{%s}" % TEMPURI, "")
        if operation == "ServiceStatus":
            self.log("ServiceStatus")
            now = datetime.datetime.now(datetime.timezone.utc).strftime("%Y-%m-%dT%H:%M:%S.%fZ")
            body = ('<ServiceStatusResponse xmlns="%s"><ServiceStatusResult>true</ServiceStatusResult>'
                    '<version>%s</version><serverTime>%s</serverTime></ServiceStatusResponse>' % (TEMPURI, VERSION, now))
        elif operation == "GetBlasts":
            auth = header.find("{ns}web-auth") if header is not None else None
            token = (auth.text or "") if auth is not None else ""
            editor = (call.findtext("{%s}editor" % TEMPURI) or "false") == "true"
            self.log("GetBlasts editor=%s web-auth=%s" % (editor, token.replace("\n", " ")))
            blasts = [b for b in BLASTS if b["editor"] or not editor] if token else []
            items = "".join('<a:DisplayBlastItem><a:_Name>%s</a:_Name></a:DisplayBlastItem>' % escape(b["_Name"])
                            for b in blasts)
            body = ('<GetBlastsResponse xmlns="%s"><GetBlastsResult>%s</GetBlastsResult>'
                    '<blasts xmlns:a="%s" xmlns:i="http://www.w3.org/2001/XMLSchema-instance">%s</blasts>'
                    '</GetBlastsResponse>' % (TEMPURI, "true" if token else "false", DAO, items))
        else:
            return self.reply(500, "text/xml; charset=utf-8", fault("Client", "Unknown operation " + operation))
        self.reply(200, "text/xml; charset=utf-8", envelope(body))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, default=8443)
    parser.add_argument("--cert-dir", default="/tmp/quatelio-standin-cert")
    args = parser.parse_args()
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(args.cert_dir + "/cert.pem", args.cert_dir + "/key.pem")
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("listening on https://127.0.0.1:%d" % args.port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    sys.exit(main())
