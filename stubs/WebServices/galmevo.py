#!/usr/bin/env python3
"""Stand-in for the Galmevo web service (Service1.asmx), which this machine lacks.

A loopback SOAP 1.1 server (document/literal, namespace http://www.calnoza.example/) answering the
two operations the program calls:
  TestConnection(MachineName, Username) -> TestConnectionResult "OK", ServiceVersion
  ReportError(MachineName, UserName, AppName, AppVersion, UserInformation, ExceptionType,
              ErrorReport) -> ReportErrorResult "OK"; each report is appended to the reports file
              as one JSON line.
A call lacking a required field, or any other operation, gets a SOAP fault.

  python3 stubs/WebServices/galmevo.py [--port 8731] [--reports error-reports.jsonl]
                                        [--answer normal|fault|malformed]

--answer fault makes every call answer a SOAP fault (a service whose back end fails);
--answer malformed answers each call with its response element emptied of its values.
The program finds it through the setting QuateLio_GalmevoServices_Service1
(http://localhost:8731/Service1.asmx).
"""
import argparse
import datetime
import json
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NS = "http://www.calnoza.example/"
PATH = "/Service1.asmx"
VERSION = "1.0"

OPERATIONS = {
    "TestConnection": ["MachineName", "Username"],
    "ReportError": ["MachineName", "UserName", "AppName", "AppVersion", "UserInformation",
                    "ExceptionType", "ErrorReport"],
}


class Fault(Exception):
    def __init__(self, code, text):
        Exception.__init__(self, text)
        self.code = code


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>%s'
            '</soap:Body></soap:Envelope>' % (SOAP, body))


def response(operation, values):
    inner = "".join("<%s>%s</%s>" % (k, escape(v), k) for k, v in values)
    return '<%sResponse xmlns="%s">%s</%sResponse>' % (operation, NS, inner, operation)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != PATH:
            self.send_error(404)
            return
        data = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            operation, fields = self.parse(data)
            if self.server.answer == "fault":
                raise Fault("soap:Server", "The service cannot process the request now.")
            if self.server.answer == "malformed":
                self.reply(200, envelope(response(operation, [])))
                return
            self.reply(200, envelope(response(operation, getattr(self, operation)(fields))))
        except Fault as f:
            self.reply(500, envelope('<soap:Fault><faultcode>%s</faultcode><faultstring>%s'
                                     '</faultstring><detail /></soap:Fault>' % (f.code, escape(str(f)))))

    def parse(self, data):
        try:
            body = ET.fromstring(data).find("{%s}Body" % SOAP)
            call = body[0]
        except (ET.ParseError, TypeError, IndexError):
            raise Fault("soap:Client", "The request is not a SOAP message.")
        operation = call.tag.replace("{%s}" % NS, "")
        if operation not in OPERATIONS:
            raise Fault("soap:Client", "Unknown operation %s." % operation)
        # Both operations name the caller's machine and user first: those must be given.
        fields = {name: call.findtext("{%s}%s" % (NS, name)) or "" for name in OPERATIONS[operation]}
        missing = [name for name in OPERATIONS[operation][:2] if not fields[name]]
        if missing:
            raise Fault("soap:Client", "Missing %s." % ", ".join(missing))
        return operation, fields

    def TestConnection(self, fields):
        self.log_message("TestConnection from %s (%s)", fields["MachineName"], fields["Username"])
        return [("TestConnectionResult", "OK"), ("ServiceVersion", VERSION)]

    def ReportError(self, fields):
        report = dict(fields, Received=datetime.datetime.now().isoformat(timespec="seconds"))
        with self.server.lock, open(self.server.reports, "a", encoding="utf-8") as f:
            f.write(json.dumps(report) + "\n")
        self.log_message("ReportError from %s: %s", fields["MachineName"], fields["ExceptionType"])
        return [("ReportErrorResult", "OK")]

    def reply(self, status, text):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the Galmevo web service.")
    parser.add_argument("--port", type=int, default=8731)
    parser.add_argument("--reports", default="error-reports.jsonl", help="file the error reports are appended to")
    parser.add_argument("--answer", choices=["normal", "fault", "malformed"], default="normal")
    args = parser.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.answer, server.reports, server.lock = args.answer, args.reports, threading.Lock()
    print("Galmevo stand-in (%s answers) on http://127.0.0.1:%d%s" % (args.answer, args.port, PATH), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    sys.exit(main())
